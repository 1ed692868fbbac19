// Stand-in for Bixolon's BXLAPI wrapper (a P/Invoke class over the Bixolon printer/customer-display DLL),
// used for the two-line customer pole display. Text sent to "BCD 1st Line" / "BCD 2nd Line" sets that
// line; "FontControl" clears the display. End_Doc appends what the display shows (two lines) to
// <print folder>/<display>.pole.txt. The print folder is QUATERIO_PRINT_DIR, or "print" beside the
// program's exe. Return values: 0 = success, -1 = not connected / no document.
using System;
using System.IO;
using System.Linq;
using System.Text;

public static class BXLAPI
{
    static string device;
    static bool inDoc;
    static string line1 = "", line2 = "";

    public static bool ConnectPrinter(string name)
    {
        if (string.IsNullOrWhiteSpace(name) || name == "None") return false;
        device = name;
        return true;
    }

    public static bool Start_Doc(string docName)
    {
        if (device == null) return false;
        inDoc = true;
        return true;
    }

    public static int PrintDeviceFont(int x, int y, string font, int size, string text)
    {
        if (!inDoc) return -1;
        if (font == "FontControl") line1 = line2 = "";
        else if (font != null && font.Contains("1st Line")) line1 = text ?? "";
        else if (font != null && font.Contains("2nd Line")) line2 = text ?? "";
        return 0;
    }

    public static int End_Page() => inDoc ? 0 : -1;

    public static int End_Doc()
    {
        if (!inDoc) return -1;
        inDoc = false;
        string dir = Environment.GetEnvironmentVariable("QUATERIO_PRINT_DIR");
        if (string.IsNullOrEmpty(dir)) dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print");
        Directory.CreateDirectory(dir);
        var name = new string(device.Select(c => Path.GetInvalidFileNameChars().Contains(c) || c == '\\' ? '_' : c).ToArray());
        File.AppendAllText(Path.Combine(dir, name + ".pole.txt"), line1 + "\n" + line2 + "\n\n", new UTF8Encoding(false));
        return 0;
    }
}
