/*
 * Names for the caption index of CaptionAttribute, as some attachments write it.
 */
namespace Quataza.Classes.Ddd
{
    public static class CaptionLevel
    {
        public const int Zero = 0;
        public const int One = 1;
        public const int Two = 2;
    }

    public static class CaptionPositionEnum
    {
        public const int BeforeBegin = 0;
        public const int AfterBegin = 1;
        public const int AfterEnd = 2;
    }
}
