using Peltavex.ViewModels.Communication;

namespace Peltavex.Framework.Communication.Sms
{
    /// <summary>
    /// Characters and parts of an SMS text. Text with any character outside 7-bit ASCII (for
    /// example Persian) goes as Unicode: 70 characters in one part, 67 per part when split;
    /// otherwise 160 in one part, 153 per part.
    /// </summary>
    public static class SmsLengthCalculator
    {
        public static SmsLengthInfo Calculate(string text)
        {
            text = text ?? string.Empty;
            bool unicode = false;
            foreach (char c in text)
                if (c > 127)
                    unicode = true;
            int single = unicode ? 70 : 160;
            int perPart = unicode ? 67 : 153;
            int count = text.Length;
            int parts = count == 0 ? 0 : count <= single ? 1 : (count + perPart - 1) / perPart;
            return new SmsLengthInfo { CharacterCount = count, PartCount = parts };
        }
    }
}
