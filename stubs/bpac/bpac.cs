// Stand-in for Brother's b-PAC label printing COM server (bpac.DocumentClass, used through COM interop).
// A label document is opened from a template path, its named objects get texts, and each PrintOut adds
// a label. EndPrint writes the job, one block per label with the template and every object's text, to
// <print folder>/<printer>.label.txt. The print folder is QUATERIO_PRINT_DIR, or "print" beside the
// program's exe. The template file itself is not read: objects are made by name as the program sets them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace bpac
{
    public enum PrintOptionConstants { bpoDefault = 0, bpoAutoCut = 1 }

    public interface IObject
    {
        string Text { get; set; }
    }

    class LabelObject : IObject
    {
        public string Text { get; set; } = "";
    }

    public class DocumentClass
    {
        string template, printer, docName;
        readonly List<KeyValuePair<string, LabelObject>> objects = new List<KeyValuePair<string, LabelObject>>();
        StringBuilder job;

        public int ErrorCode { get; private set; }

        public bool Open(string templatePath)
        {
            if (string.IsNullOrWhiteSpace(templatePath)) { ErrorCode = 1; return false; }
            template = Path.GetFileName(templatePath.Replace('\\', '/'));
            objects.Clear();
            ErrorCode = 0;
            return true;
        }

        public IObject GetObject(string name)
        {
            if (template == null) return null;
            var o = objects.FirstOrDefault(kv => kv.Key == name).Value;
            if (o == null) objects.Add(new KeyValuePair<string, LabelObject>(name, o = new LabelObject()));
            return o;
        }

        public bool SetPrinter(string printerName, bool fitPage)
        {
            if (string.IsNullOrWhiteSpace(printerName)) { ErrorCode = 2; return false; }
            printer = printerName;
            return true;
        }

        public bool StartPrint(string documentName, PrintOptionConstants options)
        {
            if (template == null || printer == null) { ErrorCode = 3; return false; }
            docName = documentName;
            job = new StringBuilder();
            return true;
        }

        public bool PrintOut(int copies, PrintOptionConstants options)
        {
            if (job == null) { ErrorCode = 3; return false; }
            for (int i = 0; i < copies; i++)
            {
                job.Append("=== label ").Append(template);
                if (!string.IsNullOrEmpty(docName)) job.Append(" (").Append(docName).Append(')');
                job.Append(options == PrintOptionConstants.bpoAutoCut ? " [cut]" : "").Append('\n');
                foreach (var kv in objects) job.Append(kv.Key).Append(": ").Append(kv.Value.Text).Append('\n');
            }
            return true;
        }

        public bool EndPrint()
        {
            if (job == null) return false;
            File.AppendAllText(PrintFile(printer), job.ToString(), new UTF8Encoding(false));
            job = null;
            return true;
        }

        public void Close()
        {
            template = null;
            objects.Clear();
            job = null;
        }

        static string PrintFile(string device)
        {
            string dir = Environment.GetEnvironmentVariable("QUATERIO_PRINT_DIR");
            if (string.IsNullOrEmpty(dir)) dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print");
            Directory.CreateDirectory(dir);
            var name = new string(device.Select(c => Path.GetInvalidFileNameChars().Contains(c) || c == '\\' ? '_' : c).ToArray());
            return Path.Combine(dir, name + ".label.txt");
        }
    }
}
