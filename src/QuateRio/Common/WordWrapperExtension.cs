namespace QuateRio.Common
{
    using System;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// String extensions that soft-wrap text at spaces. A caller-supplied predicate decides whether
    /// a candidate line fits, so the same code serves any width measure, such as character count or
    /// rendered width. Lines are joined with Environment.NewLine through AppendLine.
    /// </summary>
    public static class WordWrapperExtension
    {
        /// <summary>
        /// Only the plain space separates words. Tabs and existing line breaks stay inside a word
        /// and are passed to the predicate unchanged.
        /// </summary>
        private static readonly char[] WordDelim = { ' ' };

        /// <summary>
        ///     Soft-Wrap Texts
        /// </summary>
        /// <param name="text">Text That Needs To Be Wordwrapped.</param>
        /// <param name="stringFits">Predicate That Takes A String And Returns True Or False.</param>
        /// <returns>Wordwraped String</returns>
        /// <remarks>
        ///    Wrap Occurs Ar Words Boundaries. A Single Word May Exceed StringFits
        /// </remarks>
        public static string WordWrap(this string text, Predicate<string> stringFits)
        {
            // Already Fits
            if (stringFits(text))
                return text;

            // Easier To Work With An Array Of Words.
            var words = text.Split(WordDelim, StringSplitOptions.RemoveEmptyEntries);

            // A StringBuilder Allows Us To Be More Effecient And Memory Friendly.
            var lines = new StringBuilder(text.Length + words.Length);

            // Aggregate without a seed uses the first word as the starting line. It needs at least
            // one word, so text that is empty or all spaces and still fails the predicate makes it
            // throw.
            lines.Append(words.Aggregate((workString, word) =>
                                         {
                                             // Try adding the word to the current line. For
                                             // example, with a 10-character limit, "the quick"
                                             // plus "brown" gives 15 characters and fails, so "the
                                             // quick" is written out and "brown" starts the next
                                             // line.
                                             string nextWord = workString + " " + word;
                                             if (stringFits(nextWord))
                                                 return nextWord;
                                             // Only finished lines go into the builder here. The
                                             // last line is the value Aggregate returns, and it is
                                             // appended by the outer Append.
                                             lines.AppendLine(workString);
                                             return word;
                                         }));

            // Runs of spaces collapse to single spaces, because RemoveEmptyEntries drops the empty
            // pieces between them.
            return lines.ToString();
        }

        /// <summary>
        ///     Soft-Wrap Texts
        /// </summary>
        /// <param name="text">Text That Needs To Be Wordwrapped.</param>
        /// <param name="stringFits">Predicate That Takes A String And Returns True Or False.</param>
        /// <param name="overLengthWordOk">If True OverLenghth Words Will Be Allowed On Their Own Line</param>
        /// <returns>Wordwraped String</returns>
        public static string WordWrap(this string text, Predicate<string> stringFits, bool overLengthWordOk)
        {
            // Already Fits
            if (stringFits(text))
                return text;
            // With over-long words allowed, this gives the same output as the overload without
            // this flag.
            if (overLengthWordOk)
                return WordWrap(text, stringFits);

            string[] words = text.Split(WordDelim, StringSplitOptions.RemoveEmptyEntries);
            var sb = new StringBuilder(text.Length + words.Length);

            // The empty seed means an empty sequence returns an empty string instead of throwing.
            // It is also why the space and the flush below are skipped while the working line is
            // still empty.
            sb.Append(words.Aggregate(string.Empty, (workString, word) =>
                                                        {
                                                            string nextWord = workString;
                                                            if (!string.IsNullOrEmpty(nextWord))
                                                                nextWord += " ";
                                                            nextWord += word;

                                                            if (stringFits(nextWord))
                                                                return nextWord;

                                                            // This keeps blank lines out of the result when the
                                                            // first word of the text is already too long.
                                                            if (!string.IsNullOrEmpty(workString))
                                                                sb.AppendLine(workString);

                                                            // Check If Word by itself is too big
                                                            if (stringFits(word))
                                                                return word;

                                                            // Break The OverLength Word

                                                            do
                                                            {
                                                                // We Should Probably Fall Back On Out Original Method.
                                                                // With A 'long' Record, This Would Become Onerous.
                                                                for (int i = word.Length - 1; i > 0; i--)
                                                                {
                                                                    // Search from the longest prefix down, so each piece
                                                                    // is the largest one that fits. For example, a
                                                                    // 14-letter word with a limit of 5 is cut into 5
                                                                    // letters, then 5, then 4, and the last 4 stay as
                                                                    // the working line. The cost grows with the word
                                                                    // length times the number of pieces.
                                                                    string part = word.Substring(0, i);

                                                                    // If not even one character fits, a single character
                                                                    // is cut anyway, so the outer loop still ends.
                                                                    if (!stringFits(part) && i > 1)
                                                                        continue;

                                                                    sb.AppendLine(part);
                                                                    // The remainder keeps being split until it fits. A
                                                                    // remainder of one character is kept even if the
                                                                    // predicate still rejects it.
                                                                    word = word.Substring(i);
                                                                    break;
                                                                }
                                                            } while ((word.Length > 1) && (!stringFits(word)));
                                                            // The leftover piece becomes the working line, so
                                                            // the next words can join it.
                                                            return word;
                                                        }));

            return sb.ToString();
        }

        /// <summary>
        ///     Soft-Wrap Texts
        /// </summary>
        /// <param name="text">Text That Needs To Be Wordwrapped.</param>
        /// <param name="stringFits">Predicate That Takes A String And Returns True Or False.</param>
        /// <returns>Wordwraped String</returns>
        public static string WordWrapNoLinq(this string text, Predicate<string> stringFits)
        {
            // Already Fits
            if (stringFits(text))
                return text;

            // Uses the same splitting rules as WordWrap, written as a loop. An empty word list is
            // fine here because the result is simply the working line.
            string[] words = text.Split(WordDelim, StringSplitOptions.RemoveEmptyEntries);
            var sb = new StringBuilder(text.Length + words.Length);

            string workString = string.Empty;

            foreach (string word in words)
            {
                string nextWord = workString;
                if (!string.IsNullOrEmpty(nextWord))
                    nextWord += " ";
                nextWord += word;

                if (stringFits(nextWord))
                    workString = nextWord;
                else
                {
                    // If the first word alone does not fit, this writes an empty line before it.
                    // The overload with the flag avoids that.
                    sb.AppendLine(workString);
                    workString = word;
                }
            }

            // The last working line has not been flushed yet, so it is added here without a
            // trailing newline.
            return sb.Append(workString).ToString();
        }

        /// <summary>
        ///     Soft-Wrap Texts
        /// </summary>
        /// <param name="text">Text That Needs To Be Wordwrapped.</param>
        /// <param name="stringFits">Predicate That Takes A String And Returns True Or False.</param>
        /// <param name="overLengthWordOk">If True OverLenghth Words Will Be Allowed On Their Own Line</param>
        /// <returns>Wordwraped String</returns>
        public static string WordWrapNoLinq(this string text, Predicate<string> stringFits, bool overLengthWordOk)
        {
            // Already Fits
            if (stringFits(text))
                return text;
            // Allowing over-long words falls back to the plain loop, where a too-long word sits
            // alone on its own line.
            if (overLengthWordOk)
                return WordWrapNoLinq(text, stringFits);

            string[] words = text.Split(WordDelim, StringSplitOptions.RemoveEmptyEntries);
            var sb = new StringBuilder(text.Length + words.Length);
            string workString = string.Empty;

            foreach (string word in words)
            {
                string nextWord = workString;
                if (!string.IsNullOrEmpty(nextWord))
                    nextWord += " ";
                nextWord += word;

                if (stringFits(nextWord))
                    workString = nextWord;
                else
                {
                    // The current line is flushed before a new line starts, but only when it holds
                    // text, so no blank line is written.
                    if (!string.IsNullOrEmpty(workString))
                        sb.AppendLine(workString);

                    if (stringFits(word))
                        workString = word;
                    else
                    {
                        string longWord = word;

                        // The word is cut into the largest prefixes that fit, using the same rule
                        // and the same one-character stop as in WordWrap.
                        do
                        {
                            // We Should Probably Fall Back On Out Original Method.
                            // With A 'long' Record, This Would Become Onerous.
                            for (int i = longWord.Length - 1; i > 0; i--)
                            {
                                string part = longWord.Substring(0, i);

                                if (!stringFits(part) && i > 1)
                                    continue;

                                sb.AppendLine(part);
                                longWord = longWord.Substring(i);
                                break;
                            }
                        } while ((longWord.Length > 1) && !stringFits(longWord));

                        // The last piece is left open so that the following words can continue on
                        // its line.
                        workString = longWord;
                    }
                }
            }

            return sb.Append(workString).ToString();
        }
    }
}
