/*
 * Classifies scanned answer-sheet barcodes by reading single code characters at fixed positions,
 * or by comparing the whole barcode with fixed strings. Positional checks accept two layouts that
 * differ by length: an 8-character code and a 13-character one. Every method is a static,
 * stateless predicate over the barcode string. BatchImagesCount picks the predicate family from
 * the current test type. IsValidBarcodeEan13 is separate: it checks format and the EAN-13 check
 * digit, not the sheet kind.
 */
#region

using System;
using System.Text.RegularExpressions;

#endregion

namespace USE55.Common
{
    /// <summary>
    /// In 8-character barcodes the test-type character is at index 5 and the form-type character at
    /// index 6. In 13-character barcodes the form type is at index 2 and the test type at index 3,
    /// so the order of the two is reversed.
    /// </summary>
    public class Barcode
    {
        /// <summary>
        /// Two characters compared with indexes 3–4 of a 13-character barcode, only in
        /// IsBarcodeSobes, where they take the place of the test-type check.
        /// </summary>
        private const string SobesSubjectCode = "01";

        /// <summary>
        /// Test-type codes are single characters, each value different. They are compared with
        /// index 5 of an 8-character barcode or index 3 of a 13-character one.
        /// </summary>
        private const string SochTestType = "3";
        private const string EgeTestType = "4";
        private const string Gve11TestType = "5";
        private const string OgeTestType = "6";
        private const string Gve9TestType = "7";
        private const string Rya9TestType = "8";
        private const string SobesTestType = "9";

        /// <summary>
        /// Form-type codes are not unique. C2FormType and GveAddCFormType are both "4", and
        /// CxFormType and SochRFormType are both "0", so only the test type or the caller's
        /// context tells these sheets apart.
        /// </summary>
        private const string AbFormType = "1";
        private const string C1FormType = "2";
        private const string C2FormType = "4";
        private const string CxFormType = "0";
        private const string RFormType = "3";
        private const string GveAddCFormType = "4";
        private const string SochRFormType = "0";

        /// <summary>
        /// Only the length and the character at index 2 are checked; the test type is ignored. Any
        /// 13-character barcode with '3' at index 2 matches, whatever its test-type digit. A null
        /// barcode throws on Length rather than returning false.
        /// </summary>
        public static bool IsBarcodeEgeBlankR(string barcode)
        {
            if (barcode.Length != 13) { return false; }

            return barcode.Substring(2, 1) == RFormType;
        }

        public static bool IsBarcodeEgeBlank1(string barcode)
        {
            if (barcode.Length != 13) { return false; }

            return barcode.Substring(2, 1) == AbFormType;
        }

        public static bool IsBarcodeEgeBlank2List1(string barcode)
        {
            if (barcode.Length != 13) { return false; }

            return barcode.Substring(2, 1) == C1FormType;
        }

        public static bool IsBarcodeEgeBlank2List2(string barcode)
        {
            if (barcode.Length != 13) { return false; }

            return barcode.Substring(2, 1) == C2FormType;
        }

        /// <summary>
        /// Matches '0' at index 2; for example, "2105000000000" has '0' there and returns true.
        /// </summary>
        public static bool IsBarcodeEgeBlank2Dbo(string barcode)
        {
            if (barcode.Length != 13) { return false; }

            return barcode.Substring(2, 1) == CxFormType;
        }

        /// <summary>
        /// The Oge predicates do the same checks with the same constants as their Ege counterparts,
        /// so for any barcode the two give the same answer. Only the caller's test type decides
        /// which family applies.
        /// </summary>
        public static bool IsBarcodeOgeBlankR(string barcode)
        {
            if (barcode.Length != 13) { return false; }

            return barcode.Substring(2, 1) == RFormType;
        }

        public static bool IsBarcodeOgeBlank1(string barcode)
        {
            if (barcode.Length != 13) { return false; }

            return barcode.Substring(2, 1) == AbFormType;
        }

        public static bool IsBarcodeOgeBlank2List1(string barcode)
        {
            if (barcode.Length != 13) { return false; }

            return barcode.Substring(2, 1) == C1FormType;
        }

        public static bool IsBarcodeOgeBlank2List2(string barcode)
        {
            if (barcode.Length != 13) { return false; }

            return barcode.Substring(2, 1) == C2FormType;
        }

        public static bool IsBarcodeOgeBlank2Dbo(string barcode)
        {
            if (barcode.Length != 13) { return false; }

            return barcode.Substring(2, 1) == CxFormType;
        }

        /// <summary>
        /// Exact string equality with no length or format check, so null simply returns false. The
        /// same fixed strings recur in the Gve9, Gve11 and Rya9 predicates, so one barcode
        /// satisfies each of them at once.
        /// </summary>
        public static bool IsBarcodeOgeVd1302(string barcode)
        {
            return barcode == "2160000000016";
        }

        public static bool IsBarcodeOgeVd1303(string barcode)
        {
            return barcode == "2160000000634";
        }

        public static bool IsBarcodeOgeVd1303K(string barcode)
        {
            return barcode == "2160000000641"; //    1303-К	216 0000000 641 2
        }

        public static bool IsBarcodeOgeVdActP1(string barcode)
        {
            return barcode == "2160000010039"; //    Акт: Протокол проведения
        }

        public static bool IsBarcodeOgeVdActP2(string barcode)
        {
            return barcode == "2160000020038"; //    Акт: Протокол проведения
        }

        public static bool IsBarcodeOgeVd1204(string barcode)
        {
            return barcode == "2160000000030";
        }

        /// <summary>
        /// Accepts both layouts. For example, "12345730" has '7' at index 5 and '3' at index 6, so
        /// it is true. "2237000000000" has '3' at index 2 and '7' at index 3, so it is also true.
        /// Other lengths return false.
        /// </summary>
        public static bool IsBarcodeGve9BlankR(string barcode)
        {
            if (barcode.Length == 8)
            {
                var formTypeCode = barcode.Substring(6, 1);
                var testTypeCode = barcode.Substring(5, 1);

                return formTypeCode == RFormType && testTypeCode == Gve9TestType;
            }

            if (barcode.Length == 13)
            {
                var formTypeCode = barcode.Substring(2, 1);
                var testTypeCode = barcode.Substring(3, 1);

                return formTypeCode == RFormType && testTypeCode == Gve9TestType;
            }

            return false;
        }

        /// <summary>
        /// Second-sheet check uses C1FormType ("2") together with the test-type digit.
        /// </summary>
        public static bool IsBarcodeGve9Blank2(string barcode)
        {
            if (barcode.Length == 8)
            {
                var formTypeCode = barcode.Substring(6, 1);
                var testTypeCode = barcode.Substring(5, 1);

                return formTypeCode == C1FormType && testTypeCode == Gve9TestType;
            }

            if (barcode.Length == 13)
            {
                var formTypeCode = barcode.Substring(2, 1);
                var testTypeCode = barcode.Substring(3, 1);

                return formTypeCode == C1FormType && testTypeCode == Gve9TestType;
            }

            return false;
        }

        /// <summary>
        /// This check uses C2FormType ("4"), not CxFormType ("0") as the Ege and Oge Dbo predicates
        /// do. A Gve9 barcode with '0' in the form position therefore does not match here.
        /// </summary>
        public static bool IsBarcodeGve9Blank2Dbo(string barcode)
        {
            if (barcode.Length == 8)
            {
                var formTypeCode = barcode.Substring(6, 1);
                var testTypeCode = barcode.Substring(5, 1);

                return formTypeCode == C2FormType && testTypeCode == Gve9TestType;
            }

            if (barcode.Length == 13)
            {
                var formTypeCode = barcode.Substring(2, 1);
                var testTypeCode = barcode.Substring(3, 1);

                return formTypeCode == C2FormType && testTypeCode == Gve9TestType;
            }

            return false;
        }

        public static bool IsBarcodeGve9Vd1302(string barcode)
        {
            return barcode == "2160000000016";
        }

        public static bool IsBarcodeGve9Vd1303(string barcode)
        {
            return barcode == "2160000000634";
        }

        public static bool IsBarcodeGve9Vd1204(string barcode)
        {
            return barcode == "2160000000030";
        }

        public static bool IsBarcodeGve9VdActP1(string barcode)
        {
            return barcode == "2160000010039"; //    Акт: Протокол проведения
        }

        public static bool IsBarcodeGve9VdActP2(string barcode)
        {
            return barcode == "2160000020038"; //    Акт: Протокол проведения
        }

        /// <summary>
        /// Same structure as the Gve9 predicates, with test-type digit "5".
        /// </summary>
        public static bool IsBarcodeGve11BlankR(string barcode)
        {
            if (barcode.Length == 8)
            {
                var formTypeCode = barcode.Substring(6, 1);
                var testTypeCode = barcode.Substring(5, 1);

                return formTypeCode == RFormType && testTypeCode == Gve11TestType;
            }

            if (barcode.Length == 13)
            {
                var formTypeCode = barcode.Substring(2, 1);
                var testTypeCode = barcode.Substring(3, 1);

                return formTypeCode == RFormType && testTypeCode == Gve11TestType;
            }

            return false;
        }

        public static bool IsBarcodeGve11Blank2(string barcode)
        {
            if (barcode.Length == 8)
            {
                var formTypeCode = barcode.Substring(6, 1);
                var testTypeCode = barcode.Substring(5, 1);

                return formTypeCode == C1FormType && testTypeCode == Gve11TestType;
            }

            if (barcode.Length == 13)
            {
                var formTypeCode = barcode.Substring(2, 1);
                var testTypeCode = barcode.Substring(3, 1);

                return formTypeCode == C1FormType && testTypeCode == Gve11TestType;
            }

            return false;
        }

        public static bool IsBarcodeGve11Blank2Dbo(string barcode)
        {
            if (barcode.Length == 8)
            {
                var formTypeCode = barcode.Substring(6, 1);
                var testTypeCode = barcode.Substring(5, 1);

                return formTypeCode == C2FormType && testTypeCode == Gve11TestType;
            }

            if (barcode.Length == 13)
            {
                var formTypeCode = barcode.Substring(2, 1);
                var testTypeCode = barcode.Substring(3, 1);

                return formTypeCode == C2FormType && testTypeCode == Gve11TestType;
            }

            return false;
        }

        public static bool IsBarcodeGve11Vd1302(string barcode)
        {
            return barcode == "2160000000016";
        }

        public static bool IsBarcodeGve11Vd1303(string barcode)
        {
            return barcode == "2160000000634";
        }

        public static bool IsBarcodeGve11Vd1204(string barcode)
        {
            return barcode == "2160000000030";
        }

        /// <summary>
        /// Same structure as the Gve9 predicates, with test-type digit "8".
        /// </summary>
        public static bool IsBarcodeRya9BlankR(string barcode)
        {
            if (barcode.Length == 8)
            {
                var formTypeCode = barcode.Substring(6, 1);
                var testTypeCode = barcode.Substring(5, 1);

                return formTypeCode == RFormType && testTypeCode == Rya9TestType;
            }

            if (barcode.Length == 13)
            {
                var formTypeCode = barcode.Substring(2, 1);
                var testTypeCode = barcode.Substring(3, 1);

                return formTypeCode == RFormType && testTypeCode == Rya9TestType;
            }

            return false;
        }

        public static bool IsBarcodeRya9Blank2(string barcode)
        {
            if (barcode.Length == 8)
            {
                var formTypeCode = barcode.Substring(6, 1);
                var testTypeCode = barcode.Substring(5, 1);

                return formTypeCode == C1FormType && testTypeCode == Rya9TestType;
            }

            if (barcode.Length == 13)
            {
                var formTypeCode = barcode.Substring(2, 1);
                var testTypeCode = barcode.Substring(3, 1);

                return formTypeCode == C1FormType && testTypeCode == Rya9TestType;
            }

            return false;
        }

        public static bool IsBarcodeRya9Blank2Dbo(string barcode)
        {
            if (barcode.Length == 8)
            {
                var formTypeCode = barcode.Substring(6, 1);
                var testTypeCode = barcode.Substring(5, 1);

                return formTypeCode == C2FormType && testTypeCode == Rya9TestType;
            }

            if (barcode.Length == 13)
            {
                var formTypeCode = barcode.Substring(2, 1);
                var testTypeCode = barcode.Substring(3, 1);

                return formTypeCode == C2FormType && testTypeCode == Rya9TestType;
            }

            return false;
        }

        public static bool IsBarcodeRya9Vd1302(string barcode)
        {
            return barcode == "2160000000016";
        }

        public static bool IsBarcodeRya9VdActP1(string barcode)
        {
            return barcode == "2160000010039"; //    Акт: Протокол проведения
        }

        public static bool IsBarcodeRya9VdActP2(string barcode)
        {
            return barcode == "2160000020038"; //    Акт: Протокол проведения
        }

        public static bool IsBarcodeRya9Vd1204(string barcode)
        {
            return barcode == "2160000000030";
        }

        /// <summary>
        /// Only the 8-character layout is recognised; any 13-character barcode returns false. The
        /// form code here is SochRFormType ("0"), not RFormType.
        /// </summary>
        public static bool IsBarcodeSochBlankR(string barcode)
        {
            if (barcode.Length == 8)
            {
                var testTypeCode = barcode.Substring(5, 1);
                var formTypeCode = barcode.Substring(6, 1);

                return formTypeCode == SochRFormType && testTypeCode == SochTestType;
            }

            return false;
        }

        public static bool IsBarcodeSochBlankZ(string barcode)
        {
            if (barcode.Length == 8)
            {
                // Four form codes, "1" to "4", all count as this sheet when combined with test
                // type "3".
                const string soch11FormTypeCode = "1";
                const string soch11Regs = "2";
                const string soch11Appeals = "3";
                const string soch11Additional = "4";

                var formTypeCode = barcode.Substring(6, 1);
                var testTypeCode = barcode.Substring(5, 1);

                return (formTypeCode == soch11FormTypeCode
                        || formTypeCode == soch11Regs
                        || formTypeCode == soch11Appeals
                        || formTypeCode == soch11Additional)
                       && testTypeCode == SochTestType;
            }

            return false;
        }

        /// <summary>
        /// For 8 characters the code needs form "1" and test type "9". For 13 characters there is
        /// no test-type check; indexes 3–4 must equal "01" instead. For example, "2110100000000"
        /// has '1' at index 2 and "01" at 3–4, so it is true.
        /// </summary>
        public static bool IsBarcodeSobes(string barcode)
        {
            if (barcode.Length == 8)
            {
                var formTypeCode = barcode.Substring(6, 1);
                var testTypeCode = barcode.Substring(5, 1);

                return formTypeCode == AbFormType && testTypeCode == SobesTestType;
            }

            if (barcode.Length == 13)
            {
                var formTypeCode = barcode.Substring(2, 1);
                var subjectCode = barcode.Substring(3, 2);

                return formTypeCode == AbFormType && subjectCode == SobesSubjectCode;
            }

            return false;
        }

        public static bool IsValidBarcodeEan13(string barcode)
        {
            // Null or empty input returns false here, before the regex runs.
            if (string.IsNullOrEmpty(barcode)) { return false; } // штрих-код ответа

            // Requires exactly 13 digits with '2' first, so the Substring and Convert calls below
            // always find digits.
            var ean13Format = new Regex("^2[0-9]{12}$");
            if (!ean13Format.IsMatch(barcode)) { return false; } // не соответствует формату EAN13 (не 13 символов, не начинается с цифры 2)

            // Алгоритм проверки КС: http://ru.wikipedia.org/wiki/EAN-13

            int statedCheckDigit = Convert.ToInt32(barcode.Substring(barcode.Length - 1));
            int oddSum = 0;
            // Positions are 1-based, so the odd positions 1, 3, …, 11 read characters at indexes
            // 0, 2, …, 10. The check digit at position 13 is not summed.
            for (int i = 1; i <= 12; i = i + 2)
            {
                var digit = barcode.Substring(i - 1, 1);
                oddSum += Convert.ToInt32(digit);
            }

            int evenSum = 0;
            // Even positions 2, 4, …, 12 read indexes 1, 3, …, 11. Their sum gets weight 3 below.
            for (int i = 2; i <= 12; i = i + 2)
            {
                var digit = barcode.Substring(i - 1, 1);
                evenSum += Convert.ToInt32(digit);
            }

            evenSum *= 3;

            // For "2000000000008": oddSum is 2 and evenSum is 0, so the sum is 2. The last digit
            // is 2, 10 − 2 = 8, which matches the stated digit 8.
            string sum = (oddSum + evenSum).ToString();
            int checkSum = Convert.ToInt32(sum.Substring(sum.Length - 1));
            checkSum = 10 - checkSum;
            // When the sum ends in 0, checkSum is 10. Taking the last character of "10" turns it
            // into 0 instead of a two-digit value.
            var checkSumString = checkSum.ToString().Substring(checkSum.ToString().Length - 1);

            return statedCheckDigit == Convert.ToInt32(checkSumString);
        }
    }
}
