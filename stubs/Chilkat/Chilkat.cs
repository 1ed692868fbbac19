// Stand-in for Chilkat's BinData (Chilkat .NET library): holds bytes and returns them encoded as text.
// GetEncoded knows "base64", "hex"/"base16" and "url"; any other name (the program passes a placeholder
// name) falls back to base64, so the text can always be decoded again.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Chilkat
{
    public class BinData
    {
        readonly List<byte> data = new List<byte>();

        public bool AppendString(string text, string charset)
        {
            Encoding enc;
            try { enc = Encoding.GetEncoding(string.IsNullOrEmpty(charset) ? "utf-8" : charset); }
            catch (ArgumentException) { return false; }
            data.AddRange(enc.GetBytes(text ?? ""));
            return true;
        }

        public string GetEncoded(string encoding)
        {
            var bytes = data.ToArray();
            switch ((encoding ?? "").ToLowerInvariant())
            {
                case "hex":
                case "base16": return string.Concat(bytes.Select(b => b.ToString("X2")));
                case "url": return Uri.EscapeDataString(Encoding.UTF8.GetString(bytes));
                default: return Convert.ToBase64String(bytes);
            }
        }
    }
}
