// Stands in for the Rrc.RrcSystem library (its EBCDIC encodings), which can't be had here.
// The ASCII (COBOL) files are 7-bit text where the Yugoslav letters take the places of @[\]^`{|}~
// (YUSCII); "EBCDIC-YU" and "EBCDIC-YUSCII" give that table, other names go to the framework.
namespace Rrc.RrcSystem.Text.Encoding.EBCDIC
{
    public static class EbcdicEncoding
    {
        public static System.Text.Encoding GetEncoding(string name)
        {
            switch (name.ToUpperInvariant())
            {
                case "EBCDIC-YU":
                case "EBCDIC-YUSCII":
                    return new YusciiEncoding();
                default:
                    return System.Text.Encoding.GetEncoding(name);
            }
        }
    }

    public class YusciiEncoding : System.Text.Encoding
    {
        const string Ascii = "@[\\]^`{|}~";
        const string Letters = "\u017D\u0160\u0110\u0106\u010C\u017E\u0161\u0111\u0107\u010D"; // ŽŠĐĆČžšđćč

        public override string WebName { get { return "EBCDIC-YUSCII"; } }

        public override int GetByteCount(char[] chars, int index, int count) { return count; }

        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            for (int i = 0; i < charCount; i++)
            {
                char c = chars[charIndex + i];
                int k = Letters.IndexOf(c);
                bytes[byteIndex + i] = k >= 0 ? (byte)Ascii[k] : c < 0x80 ? (byte)c : (byte)'?';
            }
            return charCount;
        }

        public override int GetCharCount(byte[] bytes, int index, int count) { return count; }

        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            for (int i = 0; i < byteCount; i++)
            {
                byte b = bytes[byteIndex + i];
                int k = Ascii.IndexOf((char)b);
                chars[charIndex + i] = k >= 0 ? Letters[k] : b < 0x80 ? (char)b : '?';
            }
            return byteCount;
        }

        public override int GetMaxByteCount(int charCount) { return charCount; }

        public override int GetMaxCharCount(int byteCount) { return byteCount; }
    }
}
