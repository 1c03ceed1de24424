// Stand-in for BarcodeLib's BarCodeWrapper, written for this project (the vendor's library is on no
// registry). Only what the service layer calls: Generate (EAN-13 image as JPEG, drawn by ZXing.Net on
// System.Drawing, i.e. libgdiplus under Mono) and CheckDigit.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ZXing;
using ZXing.Common;

namespace BarcodeLib
{
    public class BarCodeWrapper
    {
        /// <summary>Writes an EAN-13 barcode of about width x height pixels as a JPEG to path, with the
        /// 13 digits under the bars when showText. A 12-digit code gets its check digit added; a 13-digit
        /// code must carry a valid one. The folder must exist (the site ships it).</summary>
        public void Generate(int width, int height, string type, bool showText, string code, string path)
        {
            string t = (type ?? "").Replace("-", "").Replace("_", "").ToUpperInvariant();
            if (t != "EAN13") throw new NotSupportedException("BarCodeWrapper stand-in: only EAN-13 is supported, not '" + type + "'");
            code = (code ?? "").Trim();
            if (!code.All(char.IsDigit) || (code.Length != 12 && code.Length != 13))
                throw new ArgumentException("EAN-13 needs 12 or 13 digits, got '" + code + "'", nameof(code));
            if (code.Length == 13 && Checksum(code.Substring(0, 12)) != code[12] - '0')
                throw new ArgumentException("EAN-13 check digit is wrong in '" + code + "'", nameof(code));
            if (string.IsNullOrEmpty(path)) throw new ArgumentException("no path given", nameof(path));
            path = ResolvePath(path);
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!Directory.Exists(dir)) throw new DirectoryNotFoundException("barcode folder does not exist: " + dir);

            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.EAN_13,
                Options = new EncodingOptions { Width = width, Height = height, PureBarcode = !showText }
            };
            using (Bitmap bmp = writer.Write(code))
            {
                var jpeg = ImageCodecInfo.GetImageEncoders().First(e => e.FormatID == ImageFormat.Jpeg.Guid);
                var ps = new EncoderParameters(1);
                ps.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
                bmp.Save(path, jpeg, ps);
            }
        }

        /// <summary>Returns the 12-digit EAN body followed by its check digit (13 digits); any other
        /// code is refused.</summary>
        public string CheckDigit(string code)
        {
            code = (code ?? "").Trim();
            if (code.Length != 12 || !code.All(char.IsDigit)) throw new ArgumentException("12 digits expected, got '" + code + "'", nameof(code));
            return code + Checksum(code);
        }

        // EAN-13: digits at odd positions (1st, 3rd, ...) weigh 1, at even positions 3.
        static int Checksum(string body12)
        {
            int sum = 0;
            for (int i = 0; i < 12; i++) sum += (body12[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return (10 - sum % 10) % 10;
        }

        // Backslashes become the platform's separator; where a folder is missing, a folder of the same
        // name in another letter case is used (the site mixes UpLoad and Upload).
        static string ResolvePath(string path)
        {
            if (Path.DirectorySeparatorChar == '\\') return path;
            path = path.Replace('\\', '/');
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (Directory.Exists(dir)) return path;
            string cur = Path.GetPathRoot(dir);
            foreach (string part in dir.Substring(cur.Length).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string next = Path.Combine(cur, part);
                if (!Directory.Exists(next) && Directory.Exists(cur))
                    next = Directory.GetDirectories(cur).FirstOrDefault(d => string.Equals(Path.GetFileName(d), part, StringComparison.OrdinalIgnoreCase)) ?? next;
                cur = next;
            }
            return Path.Combine(cur, Path.GetFileName(path));
        }
    }
}
