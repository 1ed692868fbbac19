using System.Drawing;
using System.IO;

namespace QuateRio.Properties
{
    /// <summary>
    /// The program's images and sounds. The originals are not in the repository: each image is a
    /// blank placeholder of the size the name gives, each sound a short silent wave.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Restaurant_Lite => new Bitmap(530, 300);
        internal static Bitmap calculatenow_32x32 => new Bitmap(32, 32);
        internal static Bitmap outbox_32x32 => new Bitmap(32, 32);
        internal static DevExpress.Utils.Svg.SvgImage electronics_keyboard => new DevExpress.Utils.Svg.SvgImage();
        internal static Stream chord => SilentWave();
        internal static Stream Speech_On => SilentWave();

        /// <summary>A tenth of a second of 8-bit mono silence at 8 kHz, as a RIFF wave.</summary>
        private static Stream SilentWave()
        {
            const int samples = 800;
            MemoryStream stream = new MemoryStream();
            BinaryWriter w = new BinaryWriter(stream);
            w.Write(new[] { 'R', 'I', 'F', 'F' }); w.Write(36 + samples);
            w.Write(new[] { 'W', 'A', 'V', 'E', 'f', 'm', 't', ' ' }); w.Write(16);
            w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
            w.Write(new[] { 'd', 'a', 't', 'a' }); w.Write(samples);
            for (int i = 0; i < samples; i++) w.Write((byte)128);
            w.Flush();
            stream.Position = 0;
            return stream;
        }
    }
}
