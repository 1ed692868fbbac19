/*
 * Wraps strings greedily at spaces using a fit test supplied by the caller. It also holds
 * process-wide static settings, and it loads and saves ten kitchen values through stored
 * procedures. The wrap methods build lines in a StringBuilder and return the input unchanged when
 * it already fits; the variants that take a flag can also break one word that is too long. Global
 * keeps database connection fields and constants as public mutable statics that the whole process
 * shares. Hardware keeps ten kitchen strings in static fields: readHardwareInfo fills them from
 * rows of the Hardware group, and saveHardwareInfo writes the current values back, sending null
 * for any field never loaded or set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using QuateRio.Model;
using Dapper;

namespace QuateRio.Common
{
    /// <summary>
    /// Each method judges fit only through the predicate, so the caller sets the limit, for example
    /// a character-count test. Once wrapping happens, runs of spaces collapse to one, because empty
    /// entries are dropped before words are rejoined.
    /// </summary>
    public static class WordWrapperExtension
    {
        /// <summary>
        /// Only the ordinary space splits words, so tabs and existing line breaks stay inside a
        /// word.
        /// </summary>
        static readonly char[] WordDelim = { ' ' };

        /// <summary>
        /// Greedy wrap that never breaks a word; a word wider than the limit is kept whole on its
        /// own line.
        /// </summary>
        public static string WordWrap(this string text, Predicate<string> stringFits)
        {
            if (stringFits(text))
                return text;

            var words = text.Split(WordDelim, StringSplitOptions.RemoveEmptyEntries);
            // The capacity guesses the text length plus roughly one line break per word, to limit
            // buffer growth.
            var lines = new StringBuilder(text.Length + words.Length);
            // Aggregate without a seed starts from the first word. With s => s.Length <= 10, "the
            // quick brown fox" becomes "the quick" (9 fits), then "the quick brown" (15) fails, so
            // "the quick" is closed and "brown fox" (9) remains.
            var result = lines.Append(words.Aggregate((workString, word) => {
                string lineAddition = workString + " " + word;
                if (stringFits(lineAddition))
                    return lineAddition;
                // The line that cannot take the word is flushed with Environment.NewLine, and the
                // word becomes the start of the next working line.
                lines.AppendLine(workString);
                return word;
            }));
            // result is the same builder as lines, now holding the closed lines followed by the
            // last working line.
            return result.ToString();
        }

        /// <summary>
        /// When overLengthWordOk is true, this defers to the plain wrap. When it is false, any word
        /// that fails the test alone is cut into pieces that fit.
        /// </summary>
        public static string WordWrap(this string text, Predicate<string> stringFits, bool overLengthWordOk)
        {
            if (stringFits(text))
                return text;

            if (overLengthWordOk)
                return WordWrap(text, stringFits);

            var words = text.Split(WordDelim, StringSplitOptions.RemoveEmptyEntries);

            var lines = new StringBuilder(text.Length + words.Length);
            // Seeding with string.Empty means an empty word list yields an empty result, and the
            // first word gets no leading space.
            var result = lines.Append(words.Aggregate(string.Empty, (workString, word) => {
                var lineAddition = workString;
                if (!string.IsNullOrEmpty(lineAddition))
                {
                    lineAddition += " ";
                }
                lineAddition += word;

                if (stringFits(lineAddition))
                {
                    return lineAddition;
                }
                // last line + word exceeds limit
                if (!string.IsNullOrEmpty(workString))
                {
                    // The guard stops a blank line being emitted when the very first word already
                    // overflows.
                    lines.AppendLine(workString);
                }

                // word is ok
                if (stringFits(word))
                {
                    return word;
                }

                // no fit, but we are in need of splitting this word
                do
                {
                    // Searches for the longest prefix that fits, from Length-1 downward. n == 1
                    // forces one character out even if nothing fits, so every pass shrinks the
                    // word. With a limit of 4, "abcdefghij" emits "abcd" and "efgh" and leaves
                    // "ij".
                    for (int n = word.Length - 1; n > 0; n--)
                    {
                        var head = word.Substring(0, n);
                        if (n == 1 || stringFits(head))
                        {
                            lines.AppendLine(head);
                            word = word.Substring(n);
                            break;
                        }
                    }
                } while (word.Length > 1 && !stringFits(word));
                // The leftover piece becomes the working line, so the next word may still join it
                // after a space.
                return word;
            }));
            return result.ToString();
        }

        // If you are uncomfortable with doing string concatenations inline linq style, this version
        // goes with some assumed variables.
        public static string WordWrapNoLinq(this string text, Predicate<string> stringFits)
        {
            if (stringFits(text))
                return text;

            var words = text.Split(WordDelim, StringSplitOptions.RemoveEmptyEntries);

            var lines = new StringBuilder(text.Length + words.Length);

            // lineAddition holds the open line; the loop does by hand what the Aggregate in
            // WordWrap does.
            var lineAddition = string.Empty;
            foreach (var word in words)
            {
                var lastLine = lineAddition;
                if (!string.IsNullOrEmpty(lastLine))
                {
                    lastLine += " ";
                }
                lastLine += word;

                if (stringFits(lastLine))
                {
                    lineAddition = lastLine;
                }
                else
                {
                    // On overflow the open line is closed and the word starts the next one, never
                    // split.
                    lines.AppendLine(lineAddition);
                    lineAddition = word;
                }
            }
            // The last open line never reaches AppendLine inside the loop, so it is appended here.
            return lines.Append(lineAddition).ToString();
        }

        /// <summary>
        /// Loop form of the flagged WordWrap, with the same three outcomes per word: join, start a
        /// new line, or split.
        /// </summary>
        public static string WordWrapNoLinq(this string text, Predicate<string> stringFits, bool overLengthWordOk)
        {
            if (stringFits(text))
                return text;

            if (overLengthWordOk)
                return WordWrapNoLinq(text, stringFits);

            var words = text.Split(WordDelim, StringSplitOptions.RemoveEmptyEntries);

            var lines = new StringBuilder(text.Length + words.Length);

            var result = string.Empty;

            foreach (var word in words)
            {
                var lastLine = result;
                if (!string.IsNullOrEmpty(lastLine))
                {
                    lastLine += " ";
                }
                lastLine += word;

                if (stringFits(lastLine))
                {
                    result = lastLine;
                    continue;
                }

                // Same guard as the LINQ version: no blank line when nothing is open yet.
                if (!string.IsNullOrEmpty(result))
                {
                    lines.AppendLine(result);
                }

                if (stringFits(word))
                {
                    result = word;
                    continue;
                }

                // A copy is needed because the foreach variable is read-only and the split loop
                // shortens it.
                var nextWord = word;

                do
                {
                    for (var n = nextWord.Length - 1; n > 0; n--)
                    {
                        var head = nextWord.Substring(0, n);
                        if (n == 1 || stringFits(head))
                        {
                            lines.AppendLine(head);
                            nextWord = nextWord.Substring(n);
                            break;
                        }
                    }
                }
                while (nextWord.Length > 1 && !stringFits(nextWord));
                // The remainder that fits, or one character, stays open for the following words.
                result = nextWord;
            }

            return lines.Append(result).ToString();
        }
    }

    /// <summary>
    /// Process-wide constants and mutable settings; since the fields are public statics, every
    /// reader sees the last value written anywhere.
    /// </summary>
    public static class Global
    {
        public const int DB_TimeOut = 10; // Sec

        public static Pos pos;

        public const string STR_ENABLE = "Enable";
        public const string STR_DISABLE = "Disable";

        public static string localXmlFile = "localConfig.xml";

        /// <summary>
        /// These start empty until some code assigns them.
        /// </summary>
        public static string DB_REMOTE_CONNECT_INFO = string.Empty;
        public static string DB_SERVER = string.Empty;
        public static string DB_NAME = string.Empty;
        public static string DB_PORT = string.Empty;
        public static string DB_ID = string.Empty;
        public static string DB_PWD = string.Empty;
        public static string DB_TYPE = string.Empty;
    }

    /// <summary>
    /// Ten kitchen values cached in static fields between a read and a save.
    /// </summary>
    public static class Hardware
    {
        public static string Kitchen1;
        public static string Kitchen2;
        public static string Kitchen3;
        public static string Kitchen4;
        public static string Kitchen5;
        public static string Kitchen6;
        public static string Kitchen7;
        public static string Kitchen8;
        public static string Kitchen9;
        public static string Kitchen10;

        /// <summary>
        /// Returns true only after the query and mapping both complete.
        /// </summary>
        public static bool readHardwareInfo()
        {
            bool result = false;
            Database db = new Database();
            List<SystemSetting> lstSystemSetting = new List<SystemSetting>();
            try
            {
                // If DbConnect returns false, no query runs, no message is shown and false is
                // returned; the finally block still calls DbClose.
                if (db.DbConnect())
                {
                    db.DbOpen();

                    DynamicParameters parameter = new DynamicParameters();

                    parameter.Add("@SearchText", "Hardware");
                    // Runs the stored procedure with no transaction, buffered results and the
                    // default command timeout, so all rows are materialized before mapping.
                    lstSystemSetting = db.conn.Query<SystemSetting>("zSystemSettingViewOrSearch", parameter, null, true, null, System.Data.CommandType.StoredProcedure).ToList();

                    foreach (var systemSetting in lstSystemSetting)
                    {
                        // Descriptions must match exactly, for example "Kitchen#3". Other rows are
                        // ignored, and fields with no matching row keep their earlier values.
                        switch (systemSetting.Description)
                        {
                            case "Kitchen#1": Kitchen1 = systemSetting.Value; break;
                            case "Kitchen#2": Kitchen2 = systemSetting.Value; break;
                            case "Kitchen#3": Kitchen3 = systemSetting.Value; break;
                            case "Kitchen#4": Kitchen4 = systemSetting.Value; break;
                            case "Kitchen#5": Kitchen5 = systemSetting.Value; break;
                            case "Kitchen#6": Kitchen6 = systemSetting.Value; break;
                            case "Kitchen#7": Kitchen7 = systemSetting.Value; break;
                            case "Kitchen#8": Kitchen8 = systemSetting.Value; break;
                            case "Kitchen#9": Kitchen9 = systemSetting.Value; break;
                            case "Kitchen#10": Kitchen10 = systemSetting.Value; break;
                        }
                    }
                    result = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure shows the full exception text to the user and reports false instead
                // of rethrowing.
                MessageBox.Show(ex.ToString());
                result = false;
            }
            finally
            {
                db.DbClose();
            }
            return result;
        }
        /// <summary>
        /// Writes all ten fields in order, one stored-procedure call each, under the shared
        /// Hardware group.
        /// </summary>
        public static bool saveHardwareInfo()
        {
            bool result = false;
            QuateRio.Model.Database db = new QuateRio.Model.Database();
            try
            {
                if (db.DbConnect())
                {
                    db.DbOpen();

                    DynamicParameters parameter = new DynamicParameters();

                    // These four values are added once and sent unchanged with every one of the
                    // ten calls.
                    parameter.Add("@ID", -1);
                    parameter.Add("@DispOrder", -1);
                    parameter.Add("@GroupCode", "Hardware");
                    parameter.Add("@Comment", "Comment");

                    // DynamicParameters.Add replaces an existing parameter of the same name, so
                    // reusing one object sends only the current description and value on each
                    // call.
                    parameter.Add("@Description", "Kitchen#1");
                    parameter.Add("@Value", Kitchen1);
                    // No transaction is passed, so if a later call throws, rows written by earlier
                    // calls stay written.
                    db.conn.Execute("zSystemSettingAddOrEdit", parameter, null, null, System.Data.CommandType.StoredProcedure);

                    parameter.Add("@Description", "Kitchen#2");
                    parameter.Add("@Value", Kitchen2);
                    db.conn.Execute("zSystemSettingAddOrEdit", parameter, null, null, System.Data.CommandType.StoredProcedure);

                    parameter.Add("@Description", "Kitchen#3");
                    parameter.Add("@Value", Kitchen3);
                    db.conn.Execute("zSystemSettingAddOrEdit", parameter, null, null, System.Data.CommandType.StoredProcedure);

                    parameter.Add("@Description", "Kitchen#4");
                    parameter.Add("@Value", Kitchen4);
                    db.conn.Execute("zSystemSettingAddOrEdit", parameter, null, null, System.Data.CommandType.StoredProcedure);

                    parameter.Add("@Description", "Kitchen#5");
                    parameter.Add("@Value", Kitchen5);
                    db.conn.Execute("zSystemSettingAddOrEdit", parameter, null, null, System.Data.CommandType.StoredProcedure);

                    parameter.Add("@Description", "Kitchen#6");
                    parameter.Add("@Value", Kitchen6);
                    db.conn.Execute("zSystemSettingAddOrEdit", parameter, null, null, System.Data.CommandType.StoredProcedure);

                    parameter.Add("@Description", "Kitchen#7");
                    parameter.Add("@Value", Kitchen7);
                    db.conn.Execute("zSystemSettingAddOrEdit", parameter, null, null, System.Data.CommandType.StoredProcedure);

                    parameter.Add("@Description", "Kitchen#8");
                    parameter.Add("@Value", Kitchen8);
                    db.conn.Execute("zSystemSettingAddOrEdit", parameter, null, null, System.Data.CommandType.StoredProcedure);

                    parameter.Add("@Description", "Kitchen#9");
                    parameter.Add("@Value", Kitchen9);
                    db.conn.Execute("zSystemSettingAddOrEdit", parameter, null, null, System.Data.CommandType.StoredProcedure);

                    parameter.Add("@Description", "Kitchen#10");
                    parameter.Add("@Value", Kitchen10);
                    db.conn.Execute("zSystemSettingAddOrEdit", parameter, null, null, System.Data.CommandType.StoredProcedure);

                    // true only after all ten calls have finished without an exception.
                    result = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                result = false;
            }
            finally
            {
                db.DbClose();
            }
            return result;

        }

    }
}
