// Part of the replacement of the Chen framework, written from its callers: barcode encoding. ZXing.Net
// writes most symbologies; UPC supplements, PostNet, Code 11 and Standard 2 of 5 are encoded here.
using System;
using System.Collections.Generic;
using System.Text;
using ZXing;
using ZXing.Common;

namespace Chen.WorkLayers.Label
{
    /// <summary>
    /// Turns barcode data into bars: one height a module, 1 for a full bar, less for a short one,
    /// 0 for a space.
    /// </summary>
    public static class BarcodeEncoder
    {
        private static readonly Dictionary<string, string> Defaults = new Dictionary<string, string>
        {
            { "UPCA", "01234567890" }, { "UPCE", "0123456" }, { "UPCSupplemental2Digit", "12" },
            { "UPCSupplemental5Digit", "52495" }, { "EAN13", "690123456789" }, { "JAN13", "490123456789" },
            { "EAN8", "1234567" }, { "ITF14", "1234567890123" }, { "Code39", "CODE39" }, { "MSIMod10", "1234567" },
            { "Codabar", "A40156B" }, { "PostNet", "12345" }, { "Bookland", "978020137962" }, { "Code93", "CODE93" },
            { "Code39Extended", "Code39 ext" }, { "Code11", "123-45" }, { "LOGMARS", "LOGMARS" },
            { "Code128", "Code128" }, { "Code128A", "CODE128A" }, { "Code128B", "Code128B" }, { "Code128C", "123456" },
            { "Standard2of5", "123456" }, { "Interleaved2of5", "123456" }
        };

        // EAN digit codes with odd (L) and even (G) parity.
        private static readonly string[] LCodes = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
        private static readonly string[] GCodes = { "0100111", "0110011", "0011011", "0100001", "0011101", "0111001", "0000101", "0010001", "0001001", "0010111" };
        // The parities of the five digits of a 5-digit supplement, by its check value.
        private static readonly string[] Ean5Parities = { "GGLLL", "GLGLL", "GLLGL", "GLLLG", "LGGLL", "LLGGL", "LLLGG", "LGLGL", "LGLLG", "LLGLG" };
        // PostNet digits: 1 a tall bar, 0 a short one.
        private static readonly string[] PostNetCodes = { "11000", "00011", "00101", "00110", "01001", "01010", "01100", "10001", "10010", "10100" };
        // Code 11 characters 0-9 and '-': bar, space, bar, space, bar, narrow or wide.
        private static readonly string[] Code11Codes = { "nnnnw", "wnnnw", "nwnnw", "wwnnn", "nnwnw", "wnwnn", "nwwnn", "nnnww", "wnnwn", "wnnnn", "nnwnn" };
        private const string Code11StartStop = "nnwwn";
        // 2 of 5 digits: the widths of five bars.
        private static readonly string[] TwoOfFiveCodes = { "nnwwn", "wnnnw", "nwnnw", "wwnnn", "nnwnw", "wnwnn", "nwwnn", "nnnww", "wnnwn", "nwnwn" };

        public static bool IsSymbology(string operateCode)
        {
            return operateCode != null && Defaults.ContainsKey(operateCode);
        }

        /// <summary>
        /// Data that a symbology encodes, for a new element.
        /// </summary>
        public static string DefaultData(string symbology)
        {
            return Defaults[symbology];
        }

        /// <summary>
        /// The bars of data in a symbology, and the text printed below them (null where none);
        /// ArgumentException for data that the symbology can't take.
        /// </summary>
        public static float[] Encode(string symbology, string data, out string text)
        {
            data = data ?? "";
            text = data;
            switch (symbology)
            {
                case "UPCA":
                    return Write(BarcodeFormat.UPC_A, data, null);
                case "UPCE":
                    return Write(BarcodeFormat.UPC_E, data, null);
                case "EAN13":
                    return Write(BarcodeFormat.EAN_13, data, null);
                case "JAN13":
                    RequirePrefix(data, "JAN-13", "45", "49");
                    return Write(BarcodeFormat.EAN_13, data, null);
                case "Bookland":
                    RequirePrefix(data, "Bookland", "978", "979");
                    return Write(BarcodeFormat.EAN_13, data, null);
                case "EAN8":
                    return Write(BarcodeFormat.EAN_8, data, null);
                case "ITF14":
                    if (data.Length != 13)
                    {
                        throw new ArgumentException("ITF-14 takes 13 digits; the check digit is added.");
                    }
                    text = data + GtinCheckDigit(data);
                    return Write(BarcodeFormat.ITF, text, null);
                case "Interleaved2of5":
                    return Write(BarcodeFormat.ITF, data, null);
                case "Code39":
                case "Code39Extended":
                case "LOGMARS":
                    return Write(BarcodeFormat.CODE_39, data, null);
                case "Code93":
                    return Write(BarcodeFormat.CODE_93, data, null);
                case "Code128":
                    return Write(BarcodeFormat.CODE_128, data, null);
                case "Code128A":
                    return Write(BarcodeFormat.CODE_128, data, "A");
                case "Code128B":
                    return Write(BarcodeFormat.CODE_128, data, "B");
                case "Code128C":
                    return Write(BarcodeFormat.CODE_128, data, "C");
                case "Codabar":
                    return Write(BarcodeFormat.CODABAR, data, null);
                case "MSIMod10":
                    text = data + MsiCheckDigit(data);
                    return Write(BarcodeFormat.MSI, text, null);
                case "UPCSupplemental2Digit":
                    return Bars(UpcSupplement(data, 2));
                case "UPCSupplemental5Digit":
                    return Bars(UpcSupplement(data, 5));
                case "PostNet":
                    text = null;
                    return PostNet(data);
                case "Code11":
                    return Bars(Code11(data));
                case "Standard2of5":
                    return Bars(Standard2of5(data));
            }
            throw new ArgumentException("Unknown symbology: " + symbology);
        }

        private static float[] Write(BarcodeFormat format, string contents, string codeSet)
        {
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            hints[EncodeHintType.MARGIN] = 0;
            if (codeSet != null)
            {
                hints[EncodeHintType.FORCE_CODE_SET] = codeSet;
            }
            BitMatrix matrix = new MultiFormatWriter().encode(contents, format, 0, 0, hints);
            float[] bars = new float[matrix.Width];
            for (int x = 0; x < bars.Length; x++)
            {
                bars[x] = matrix[x, 0] ? 1 : 0;
            }
            return bars;
        }

        private static float[] Bars(string modules)
        {
            return Array.ConvertAll(modules.ToCharArray(), c => c == '1' ? 1f : 0f);
        }

        private static void RequirePrefix(string data, string name, params string[] prefixes)
        {
            foreach (string prefix in prefixes)
            {
                if (data.StartsWith(prefix, StringComparison.Ordinal))
                {
                    return;
                }
            }
            throw new ArgumentException(name + " data must start with " + string.Join(" or ", prefixes) + ".");
        }

        private static int[] Digits(string data, string name)
        {
            int[] digits = new int[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] < '0' || data[i] > '9')
                {
                    throw new ArgumentException(name + " takes digits only.");
                }
                digits[i] = data[i] - '0';
            }
            return digits;
        }

        /// <summary>
        /// GTIN check digit: weights 3 and 1 from the right.
        /// </summary>
        public static int GtinCheckDigit(string data)
        {
            int[] digits = Digits(data, "GTIN");
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                sum += digits[digits.Length - 1 - i] * (i % 2 == 0 ? 3 : 1);
            }
            return (10 - sum % 10) % 10;
        }

        /// <summary>
        /// MSI Mod 10 check digit: from the right, every other digit doubled, starting with the last.
        /// </summary>
        public static int MsiCheckDigit(string data)
        {
            int[] digits = Digits(data, "MSI");
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                int d = digits[digits.Length - 1 - i];
                if (i % 2 == 0)
                {
                    d *= 2;
                }
                sum += d / 10 + d % 10;
            }
            return (10 - sum % 10) % 10;
        }

        /// <summary>
        /// UPC/EAN 2- or 5-digit supplement: start 1011, digits in the parity their value gives,
        /// joined by 01.
        /// </summary>
        public static string UpcSupplement(string data, int length)
        {
            int[] digits = Digits(data, "A UPC supplement");
            if (digits.Length != length)
            {
                throw new ArgumentException("This UPC supplement takes " + length + " digits.");
            }
            string parities;
            if (length == 2)
            {
                parities = new[] { "LL", "LG", "GL", "GG" }[(digits[0] * 10 + digits[1]) % 4];
            }
            else
            {
                parities = Ean5Parities[(3 * (digits[0] + digits[2] + digits[4]) + 9 * (digits[1] + digits[3])) % 10];
            }
            StringBuilder modules = new StringBuilder("1011");
            for (int i = 0; i < length; i++)
            {
                if (i > 0)
                {
                    modules.Append("01");
                }
                modules.Append(parities[i] == 'L' ? LCodes[digits[i]] : GCodes[digits[i]]);
            }
            return modules.ToString();
        }

        /// <summary>
        /// PostNet: a ZIP code of 5, 9 or 11 digits and its check digit, five bars a digit of which
        /// two are tall, between two tall frame bars.
        /// </summary>
        public static float[] PostNet(string data)
        {
            int[] digits = Digits(data, "PostNet");
            if (digits.Length != 5 && digits.Length != 9 && digits.Length != 11)
            {
                throw new ArgumentException("PostNet takes 5, 9 or 11 digits.");
            }
            int sum = 0;
            StringBuilder tall = new StringBuilder("1");
            foreach (int d in digits)
            {
                sum += d;
                tall.Append(PostNetCodes[d]);
            }
            tall.Append(PostNetCodes[(10 - sum % 10) % 10]).Append('1');
            float[] bars = new float[tall.Length * 2 - 1];
            for (int i = 0; i < tall.Length; i++)
            {
                bars[i * 2] = tall[i] == '1' ? 1f : 0.4f;
            }
            return bars;
        }

        /// <summary>
        /// Code 11: digits and '-', check character C, and K as well for 10 characters or more.
        /// </summary>
        public static string Code11(string data)
        {
            List<int> values = new List<int>();
            foreach (char c in data)
            {
                if (c == '-')
                {
                    values.Add(10);
                }
                else if (c >= '0' && c <= '9')
                {
                    values.Add(c - '0');
                }
                else
                {
                    throw new ArgumentException("Code 11 takes digits and '-' only.");
                }
            }
            if (values.Count == 0)
            {
                throw new ArgumentException("Code 11 needs data.");
            }
            bool withK = values.Count >= 10;
            values.Add(Code11Check(values, 10));
            if (withK)
            {
                values.Add(Code11Check(values, 9));
            }
            StringBuilder modules = new StringBuilder();
            AppendWidths(modules, Code11StartStop, 2);
            foreach (int v in values)
            {
                modules.Append('0');
                AppendWidths(modules, Code11Codes[v], 2);
            }
            modules.Append('0');
            AppendWidths(modules, Code11StartStop, 2);
            return modules.ToString();
        }

        private static int Code11Check(List<int> values, int maxWeight)
        {
            int sum = 0;
            for (int i = 0; i < values.Count; i++)
            {
                sum += values[values.Count - 1 - i] * (i % maxWeight + 1);
            }
            return sum % 11;
        }

        /// <summary>
        /// Standard (industrial) 2 of 5: start bars wide, wide, narrow; five bars a digit, two of
        /// them wide; stop bars wide, narrow, wide; every space narrow.
        /// </summary>
        public static string Standard2of5(string data)
        {
            int[] digits = Digits(data, "Standard 2 of 5");
            if (digits.Length == 0)
            {
                throw new ArgumentException("Standard 2 of 5 needs data.");
            }
            StringBuilder bars = new StringBuilder("wwn");
            foreach (int d in digits)
            {
                bars.Append(TwoOfFiveCodes[d]);
            }
            bars.Append("wnw");
            StringBuilder modules = new StringBuilder();
            foreach (char width in bars.ToString())
            {
                if (modules.Length > 0)
                {
                    modules.Append('0');
                }
                AppendWidths(modules, width.ToString(), 2);
            }
            return modules.ToString();
        }

        /// <summary>
        /// Appends elements of narrow (1 module) or wide widths, bar and space by turns.
        /// </summary>
        private static void AppendWidths(StringBuilder modules, string widths, int wide)
        {
            bool bar = true;
            foreach (char width in widths)
            {
                modules.Append(bar ? '1' : '0', width == 'w' ? wide : 1);
                bar = !bar;
            }
        }
    }
}
