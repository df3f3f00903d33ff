/*
 * Checks a barcode's final check digit and pushes one product record to a scale. CheckSumGenerator
 * weights the digits by the barcode type picked in cmbBarcode. sendCommand unpacks untyped
 * arguments into typed fields and hands them to the scale object selected by scaleID. Every
 * failure is reported in a message box rather than thrown.
 */
using NewDLL;
using System;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmMahak : Form
    {
        /// <summary>
        /// Returns true when the last character equals the check digit computed from all the
        /// characters before it.
        /// </summary>
        public bool CheckSumGenerator(string barcode)
        {


            // Holds every digit except the check digit, so a 13-character barcode gives 12
            // entries.
            byte[] mybarcode = new byte[barcode.Length - 1];
            int SumOfOdd = 0;
            int SumOfEven = 0;
            int checksum;

            for (int i = 0; i < barcode.Length - 1; i++)
                mybarcode[i] = Convert.ToByte(barcode.Substring(i, 1));
            // Index 0 reads positions 0 to 11, so the barcode needs at least 13 characters; digits
            // at odd positions get weight 3.
            if (cmbBarcode.SelectedIndex == 0)
            {
                SumOfOdd = 3 * (mybarcode[1] + mybarcode[3] + mybarcode[5] + mybarcode[7] + mybarcode[9] + mybarcode[11]);
                SumOfEven = (mybarcode[0] + mybarcode[2] + mybarcode[4] + mybarcode[6] + mybarcode[8] + mybarcode[10]);
            }
            // Index 1 reads positions 0 to 6, an 8-character layout where even positions get
            // weight 3. Example "12345670": 3*(1+3+5+7)=48, plus 2+4+6=12, gives 60.
            if (cmbBarcode.SelectedIndex == 1)
            {
                SumOfOdd = 3 * (mybarcode[0] + mybarcode[2] + mybarcode[4] + mybarcode[6]);
                SumOfEven = (mybarcode[1] + mybarcode[3] + mybarcode[5]);
            }
            // With any other selection both sums stay 0, so the expected check digit is 0.
            checksum = (SumOfOdd + SumOfEven) % 10;
            checksum = 10 - checksum;
            // A remainder of 0 gives 10 on the line above; that maps back to digit 0, so 60 yields
            // 0 and "12345670" passes.
            if (checksum == 10)
                checksum = 0;
            return checksum == Convert.ToInt32(barcode.Substring(barcode.Length - 1, 1));
        }


        


        /// <summary>
        /// Only command 1041 is handled. Any other number returns false without contacting the
        /// scale.
        /// </summary>
        private bool sendCommand(
                           int scaleID,
                           int commandNumber,
                           object p1,
                           object p2,
                           object p3,
                           object p4,
                           object p5,
                           object p6,
                           object p7,
                           object p8,
                           object p9,
                           object p10,
                           object p11,
                           object p12,
                           object p13,
                           object p14,
                           object p15,
                           object p16)
        {
            bool result = false;
            short PluCode;
             bool isImage;
             string ProductName;
             string NutritionalFacet;
             byte Barcode;
             long Price;
             byte Type;
             short ExpiryDay;
             byte MessageNumber;
             byte IPK;
             short Tare;
             byte CountryOfOrigin;
             byte DiscountPercent;
             byte DiscountType;
             string SecondNutritionalFacet;
             byte BarcodeFormat;
            try
            {
                switch (commandNumber)
                {
                case 1041:

                    // These are unboxing casts, so each argument must be boxed as exactly this
                    // type; an int passed for a short throws InvalidCastException, which the catch
                    // below shows.
                    PluCode = (short)p1;
                    isImage = (bool)p2;
                    ProductName = (string)p3;
                    NutritionalFacet = (string)p4;
                    Barcode = (byte)p5;
                    Price = (long)p6;
                    Type = (byte)p7;
                    ExpiryDay = (short)p8;
                    MessageNumber = (byte)p9;
                    IPK = (byte)p10;
                    Tare = (short)p11;
                    CountryOfOrigin = (byte)p12;
                    DiscountPercent = (byte)p13;
                    DiscountType = (byte)p14;
                    SecondNutritionalFacet = (string)p15;
                    BarcodeFormat = (byte)p16;

                    // The serial port must be active before the record is sent; otherwise the
                    // scale's ErrComment is shown and the result stays false.
                    if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                    {
                        // BarcodeFormat from p16 goes in the fourth position here, not last as in
                        // the parameter order.
                        if (!mahakScale.mahakScales[scaleID]._SetKala(
                                        PluCode,
                                        isImage,
                                        ProductName,
                                        BarcodeFormat,
                                        NutritionalFacet,
                                        Barcode,
                                        Price,
                                        Type,
                                        ExpiryDay,
                                        MessageNumber,
                                        IPK,
                                        Tare,
                                        CountryOfOrigin,
                                        DiscountPercent,
                                        DiscountType,
                                        SecondNutritionalFacet))
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            result = true;
                    }
                    else
                    {
                        MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                }
            }
            catch (Exception ex)
            {
                // Covers cast failures and errors thrown by the scale calls; result remains false.
                MessageBox.Show(ex.Message);
            }
            return result;
        }
    }

}
