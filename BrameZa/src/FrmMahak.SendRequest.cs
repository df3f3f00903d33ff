/*
 * Turns the command picked in cmbCommands into one call to sendCommand for the scale or port at
 * index scID. The first four characters of the selected item are read as a numeric command code,
 * and a switch on that code decides which parameters to read. Each case takes values from textBox1
 * onward, chkLock, checkBox7 or cmbBarcode, converts them to fixed-width numbers or passes them as
 * text, and for some commands applies range checks before sending. The boolean from sendCommand is
 * returned to the caller; a rejected check or a caught conversion yields false, often after a
 * message box, while conversions outside a try block throw out of the method. Command 1040 first
 * queries the scale through mahakScales and inspects its Answer before it sends anything.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmMahak : Form
    {
        /// <summary>
        /// Returns what sendCommand reports for the chosen command, or false when no valid command
        /// is chosen or an input is rejected. scID is not changed here; it is passed to sendCommand
        /// and, in case 1040, used as the index into mahakScales.
        /// </summary>
        public bool sendRequest(int scID)
        {
            int serialPortId = scID;
            // Stays 0 when nothing is selected in cmbCommands. No case matches 0, so the switch
            // reaches default, which reports an invalid command and returns false.
            short cmdParam = 0;

            // The item text must begin with four digits. For an item whose text starts with
            // "1041", Substring(0, 4) gives "1041" and Convert.ToInt16 gives 1041. Text shorter
            // than four characters, or not numeric, throws here outside any try block, so the
            // exception leaves sendRequest.
            if (cmbCommands.SelectedIndex >= 0)
                cmdParam = Convert.ToInt16(cmbCommands.SelectedItem.ToString().Substring(0, 4));

            // Result stays false on any path that breaks without calling sendCommand, or whose
            // catch only assigns false, so those paths return false at the end.
            bool Result = false;
            // Each case reads only the parameters its command needs. The unused trailing argument
            // slots of sendCommand are filled with empty strings, so every call except the one in
            // 1041 passes the port, the code and eight further values.
            switch (cmdParam)
            {
                case 1139:
                    try
                    {
                        // 1139 sends no parameters. An exception thrown by sendCommand is caught
                        // below and turned into false, and no message is shown.
                        Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        return false;

                    }
                    break;
                case 1002:
                    // byte.Parse accepts only 0 to 255. Empty or non-numeric text, or a value such
                    // as 300, throws, and because this case has no try block the exception reaches
                    // the caller of sendRequest.
                    byte adrdRead = byte.Parse(textBox1.Text);
                    Result = sendCommand(serialPortId, cmdParam, adrdRead, "", "", "", "", "", "", "");
                    break;
                case 1089:
                    // 1089 carries no parameters. Unlike 1139, this call is not wrapped in try, so
                    // an exception from sendCommand is not caught here.
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "", "", "");
                    break;
                case 1092:
                    try
                    {
                        // All three fields must parse as bytes. If any one fails, for example
                        // textBox2 holding "256", the catch returns false before sendCommand is
                        // called, so values that did parse are not sent.
                        byte msgId1092 = byte.Parse(textBox1.Text);
                        byte dur1092 = byte.Parse(textBox2.Text);
                        byte adrs1092 = byte.Parse(textBox3.Text);
                        Result = sendCommand(serialPortId, cmdParam, msgId1092, dur1092, adrs1092, "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        return false;

                    }
                    break;

                case 1088:
                    try
                    {
                        // Empty text is tested before parsing so the user sees the specific
                        // message that the date type cannot be empty. Any other text that does not
                        // parse reaches byte.Parse and is caught below, which returns false with
                        // no message.
                        if (textBox1.Text == "")
                        {
                            MessageBox.Show("نوع تاریخ نمی تواند خالی باشد.");
                            return false;
                        }
                        byte typeDate1088 = byte.Parse(textBox1.Text);
                        Result = sendCommand(serialPortId, cmdParam, typeDate1088, "", "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        return false;

                    }
                    break;
                case 1091:
                    try
                    {
                        // The id is a 16-bit unsigned value, 0 to 65535, while sound type,
                        // duration and repetition are single bytes. A failure in any of the four
                        // returns false with no message.
                        ushort id1091 = Convert.ToUInt16(textBox1.Text);
                        byte soundType1091 = byte.Parse(textBox2.Text);
                        byte soundDur1091 = byte.Parse(textBox3.Text);
                        byte soundRep1091 = byte.Parse(textBox4.Text);
                        Result = sendCommand(serialPortId, cmdParam, id1091, soundType1091, soundDur1091, soundRep1091, "", "", "", "");
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                    break;
                case 1090:
                    try
                    {
                        // Starts with the same four fields as 1091 and adds three more bytes from
                        // textBox5 to textBox7. Seven values go to sendCommand, and one empty
                        // string fills the last slot.
                        ushort id1090 = Convert.ToUInt16(textBox1.Text);
                        byte soundType1090 = byte.Parse(textBox2.Text);
                        byte soundDur1090 = byte.Parse(textBox3.Text);
                        byte soundRep1090 = byte.Parse(textBox4.Text);
                        byte SoundArray1090 = byte.Parse(textBox5.Text);
                        byte SoundArray1090_Dur1 = byte.Parse(textBox6.Text);
                        byte SoundArray1090_Dur2 = byte.Parse(textBox7.Text);

                        Result = sendCommand(serialPortId, cmdParam, id1090, soundType1090, soundDur1090, soundRep1090, SoundArray1090, SoundArray1090_Dur1, SoundArray1090_Dur2, "");
                    }
                    catch (Exception)
                    {
                        return false;

                    }
                    break;
                case 1087:
                    try
                    {
                        // A single byte id. Text that does not parse or lies outside 0 to 255 is
                        // caught and returns false silently.
                        byte ID1087 = byte.Parse(textBox1.Text);

                        Result = sendCommand(serialPortId, cmdParam, ID1087, "", "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        return false;

                    }
                    break;
                case 1086:
                    // 1086, 1082, 1081, 1080 and 1076 carry no parameters, and none of these calls
                    // is inside a try block.
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "", "", "");
                    break;
                case 1082:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "", "", "");
                    break;
                case 1081:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "", "", "");
                    break;
                case 1080:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "", "", "");
                    break;
                case 1079:
                    // The message id goes to sendCommand as raw text with no numeric conversion,
                    // so an empty box sends an empty string.
                    string MsgId1079 = textBox1.Text;
                    Result = sendCommand(serialPortId, cmdParam, MsgId1079, "", "", "", "", "", "", "");
                    break;
                case 1076:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "", "", "");
                    break;
                case 1075:
                    try
                    {

                        // Values 0 to 250 are sent. Values 251 to 255 parse as a byte but are
                        // rejected below with a message that the number must be between 0 and 250.
                        // Values of 256 or more overflow in byte.Parse and are caught, returning
                        // false with no message.
                        byte ClearCustomerCal1075 = byte.Parse(textBox1.Text.ToString());
                        if (ClearCustomerCal1075 < 0 || ClearCustomerCal1075 > 250)
                        {
                            MessageBox.Show("عدد وارد شده باید بین 0 تا 250 باشد.");
                            return false;
                        }
                        Result = sendCommand(serialPortId, cmdParam, ClearCustomerCal1075, "", "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        return false;

                    }


                    break;
                case 1074:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "", "", "");
                    break;
                case 1073:
                    try
                    {
                        // Uses the same 0 to 250 rule and the same two failure paths as 1075.
                        byte ClearStoreCal1073 = byte.Parse(textBox1.Text.ToString());
                        if (ClearStoreCal1073 < 0 || ClearStoreCal1073 > 250)
                        {
                            MessageBox.Show("عدد وارد شده باید بین 0 تا 250 باشد.");
                            return false;
                        }
                        Result = sendCommand(serialPortId, cmdParam, ClearStoreCal1073, "", "", "", "", "", "", "");

                    }
                    catch (Exception)
                    {
                        return false;

                    }
                    break;
                case 1072:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "", "", "");
                    break;
                case 1071:
                    // Passed as text without conversion, like the message id in 1079.
                    string StoreMsgId1071 = textBox1.Text.ToString();
                    Result = sendCommand(serialPortId, cmdParam, StoreMsgId1071, "", "", "", "", "", "", "");
                    break;
                case 1070:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "", "", "");
                    break;
                case 1084:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "", "", "");
                    break;
                case 1069:
                    // Sent unchanged as text. An empty box is passed on as an empty string.
                    string LastStoreId1069 = textBox1.Text.ToString();

                    Result = sendCommand(serialPortId, cmdParam, LastStoreId1069, "", "", "", "", "", "", "");
                    break;
                case 1064:
                    // The new address is a byte parsed outside try, so text that is invalid or
                    // above 255 throws to the caller.
                    byte AdrsChange1064 = byte.Parse(textBox1.Text);
                    Result = sendCommand(serialPortId, cmdParam, AdrsChange1064, "", "", "", "", "", "", "");
                    break;
                case 1063:
                    byte AdrsChange1063 = byte.Parse(textBox1.Text);
                    // The baud rate is parsed as an Int32. For example "9600" gives 9600. The
                    // value is not compared with any list here before it is sent with the address.
                    int baud1063 = Convert.ToInt32(textBox2.Text);
                    Result = sendCommand(serialPortId, cmdParam, AdrsChange1063, baud1063, "", "", "", "", "", "");
                    break;
                case 1001:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "", "", "");
                    break;
                case 1133:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "", "", "");
                    break;
                case 1134:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "", "", "");
                    break;
                case 1138:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "", "", "");
                    break;
                case 1132:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "", "", "");
                    break;
                case 1135:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "", "", "");
                    break;
                case 1136:
                    // Type and start are parsed as bytes and then widened to int, so text above
                    // 255 throws even though the variables are int. The length is parsed as a full
                    // Int32. All three conversions are outside try.
                    int Type = byte.Parse(textBox1.Text);
                    int start = byte.Parse(textBox2.Text);
                    int lenght = Convert.ToInt32(textBox3.Text);
                    Result = sendCommand(serialPortId, cmdParam, Type, start, lenght, "", "", "", "", "");
                    break;
                case 1137:
                    int type1137 = byte.Parse(textBox1.Text);
                    // Splits the comma-separated list. For example "10,20,255" gives three pieces,
                    // and byte.Parse turns them into {10, 20, 255}. Spaces around a number are
                    // accepted, but an empty piece such as the one in "10,,20" throws outside try.
                    string[] Str1137 = textBox2.Text.Split(',');
                    byte[] Data1137 = Str1137.Select(s => byte.Parse(s)).ToArray();
                    Result = sendCommand(serialPortId, cmdParam, type1137, Data1137, "", "", "", "", "", "");
                    break;
                case 1058:
                    string PK_Name1058 = textBox1.Text.ToString();
                    Result = sendCommand(serialPortId, cmdParam, PK_Name1058, "", "", "", "", "", "", "");
                    break;
                case 1057:
                    string PK_Name1057 = textBox1.Text.ToString();
                    string PK_Pass1057 = textBox2.Text.ToString();
                    // chkLock supplies the lock flag here. The same check box is read as an on/off
                    // flag by 1041, 1040, 1026, 1025 and 1024.
                    bool Lock1057 = chkLock.Checked;
                    Result = sendCommand(serialPortId, cmdParam, PK_Name1057, PK_Pass1057, Lock1057, "", "", "", "", "");
                    break;
                case 1056:
                    string PK_Id1056 = textBox1.Text.ToString();
                    Result = sendCommand(serialPortId, cmdParam, PK_Id1056, "", "", "", "", "", "", "");
                    break;
                case 1055:
                    string PK_Id1055 = textBox1.Text.ToString();
                    string PK_Name1055 = textBox2.Text.ToString();
                    string PK_Pass1055 = textBox3.Text.ToString();
                    // Id, name and password are passed as text with no length or format check.
                    Result = sendCommand(serialPortId, cmdParam, PK_Id1055, PK_Name1055, PK_Pass1055, "", "", "", "", "");
                    break;
                case 1052:
                    // Cases 1052 down to 1042 share one pattern: read a goods id from textBox1,
                    // reject ids above 20000, and send the id alone. Each case shows the same
                    // goods-code message for both a failed check and a caught exception.
                    Int16 GoodsId1052 = 0;
                    try
                    {
                        GoodsId1052 = Convert.ToInt16(textBox1.Text.ToString());
                        // Convert.ToInt16 already limits the value to -32768 to 32767, and this
                        // check lowers the upper limit, so 20000 is sent and 20001 is rejected.
                        // Negative ids are not rejected by this test.
                        if (GoodsId1052 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }
                        Result = sendCommand(serialPortId, cmdParam, GoodsId1052, "", "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        // Reached for text that is empty, non-numeric or above 32767, which
                        // overflows Int16. It is also reached when sendCommand itself throws, and
                        // all of these show the same goods-code message.
                        MessageBox.Show("کد کالا درست وارد نشده است");
                        return false;

                    }
                    break;
                case 1051:
                    // Same id rules and messages as 1052.
                    Int16 GoodsId1051 = 0;
                    try
                    {
                        GoodsId1051 = Convert.ToInt16(textBox1.Text.ToString());
                        if (GoodsId1051 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }
                        Result = sendCommand(serialPortId, cmdParam, GoodsId1051, "", "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("کد کالا درست وارد نشده است");
                        return false;

                    }
                    break;
                case 1050:
                    // Same id rules and messages as 1052.
                    Int16 GoodsId1050 = 0;
                    try
                    {
                        GoodsId1050 = Convert.ToInt16(textBox1.Text.ToString());
                        if (GoodsId1050 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }
                        Result = sendCommand(serialPortId, cmdParam, GoodsId1050, "", "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("کد کالا درست وارد نشده است");
                        return false;

                    }
                    break;
                case 1049:
                    // Same id rules and messages as 1052.
                    Int16 GoodsId1049 = 0;
                    try
                    {
                        GoodsId1049 = Convert.ToInt16(textBox1.Text.ToString());
                        if (GoodsId1049 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }
                        Result = sendCommand(serialPortId, cmdParam, GoodsId1049, "", "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("کد کالا درست وارد نشده است");
                        return false;

                    }
                    break;
                case 1048:
                    // Same id rules and messages as 1052.
                    Int16 GoodsId1048 = 0;
                    try
                    {
                        GoodsId1048 = Convert.ToInt16(textBox1.Text.ToString());
                        if (GoodsId1048 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }
                        Result = sendCommand(serialPortId, cmdParam, GoodsId1048, "", "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("کد کالا درست وارد نشده است");
                        return false;

                    }
                    break;
                case 1047:
                    // Same id rules and messages as 1052.
                    Int16 GoodsId1047 = 0;
                    try
                    {
                        GoodsId1047 = Convert.ToInt16(textBox1.Text.ToString());
                        if (GoodsId1047 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }
                        Result = sendCommand(serialPortId, cmdParam, GoodsId1047, "", "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("کد کالا درست وارد نشده است");
                        return false;

                    }
                    break;
                case 1046:
                    // Same id rules and messages as 1052.
                    Int16 GoodsId1046 = 0;
                    try
                    {
                        GoodsId1046 = Convert.ToInt16(textBox1.Text.ToString());
                        if (GoodsId1046 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }
                        Result = sendCommand(serialPortId, cmdParam, GoodsId1046, "", "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("کد کالا درست وارد نشده است");
                        return false;

                    }
                    break;
                case 1045:
                    // Same id rules and messages as 1052.
                    Int16 GoodsId1045 = 0;
                    try
                    {
                        GoodsId1045 = Convert.ToInt16(textBox1.Text.ToString());
                        if (GoodsId1045 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }
                        Result = sendCommand(serialPortId, cmdParam, GoodsId1045, "", "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("کد کالا درست وارد نشده است");
                        return false;

                    }
                    break;
                case 1044:
                    // Same id rules and messages as 1052.
                    Int16 GoodsId1044 = 0;
                    try
                    {
                        GoodsId1044 = Convert.ToInt16(textBox1.Text.ToString());
                        if (GoodsId1044 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }
                        Result = sendCommand(serialPortId, cmdParam, GoodsId1044, "", "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("کد کالا درست وارد نشده است");
                        return false;

                    }
                    break;
                case 1043:
                    // Same id rules and messages as 1052.
                    Int16 GoodsId1043 = 0;
                    try
                    {
                        GoodsId1043 = Convert.ToInt16(textBox1.Text.ToString());
                        if (GoodsId1043 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }
                        Result = sendCommand(serialPortId, cmdParam, GoodsId1043, "", "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("کد کالا درست وارد نشده است");
                        return false;

                    }
                    break;
                case 1042:
                    // Same id rules and messages as 1052, and the last case of that group.
                    Int16 GoodsId1042 = 0;
                    try
                    {
                        GoodsId1042 = Convert.ToInt16(textBox1.Text.ToString());
                        if (GoodsId1042 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }
                        Result = sendCommand(serialPortId, cmdParam, GoodsId1042, "", "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("کد کالا درست وارد نشده است");
                        return false;

                    }
                    break;
                // The braces give this case its own scope for its many locals, which is the only
                // case that uses a block.
                case 1041:
                    {
                        // Only the id, on/off flag, name, price and rate are read from the form.
                        // Barcode, group, production and expiry dates, description and barcode
                        // type keep these fixed defaults of 0 or an empty string.
                        Int16 GoodsId1041 = 0;
                        bool OnOff1041 = chkLock.Checked;
                        string Name1041 = "";
                        string BarcodeStr1041 = "";
                        byte OnBarCode1041 = 0;
                        long Price1041 = 0;
                        byte Group1041 = 0;
                        Int16 ProdYear1041 = 0;
                        byte ProdMonth1041 = 0;
                        byte ProdDay1041 = 0;
                        Int16 ExpYear1041 = 0;
                        byte ExpMonth1041 = 0;
                        byte ExpDay1041 = 0;
                        string Desc1041 = "";
                        byte BarCodeType1041 = 0;
                        byte Rate1041 = 0;

                        try
                        {
                            // Unlike the other goods cases, the id is not checked against 20000
                            // here. Only a failed Int16 conversion stops the send.
                            GoodsId1041 = Convert.ToInt16(textBox1.Text.ToString());
                            OnOff1041 = chkLock.Checked;
                            Name1041 = textBox2.Text.ToString();
                            // The price is read as Int64 from textBox5, and the rate as a byte
                            // from textBox9, so a rate above 255 throws and is caught below.
                            Price1041 = Convert.ToInt64(textBox5.Text.ToString());
                            Rate1041 = Convert.ToByte(textBox9.Text.ToString());

                            // This is the only call with sixteen values after the code. The order
                            // is fixed: id, flag, name, barcode text, barcode flag, price, group,
                            // production year, month and day, expiry year, month and day, rate,
                            // description and barcode type.
                            Result = sendCommand(serialPortId, cmdParam, GoodsId1041, OnOff1041, Name1041, BarcodeStr1041, OnBarCode1041, Price1041, Group1041,
                                ProdYear1041, ProdMonth1041, ProdDay1041, ExpYear1041, ExpMonth1041, ExpDay1041, Rate1041, Desc1041, BarCodeType1041);
                        }
                        catch (Exception vl)
                        {
                            // The exception text is appended straight after the message that the
                            // goods data is wrong, with no separator between them.
                            MessageBox.Show("اطلاعات کالا درست وارد نشده است" + vl.Message);
                            return false;

                        }
                        break;
                    }
                case 1040:
                    Int16 GoodsId1040 = 0;
                    try
                    {
                        GoodsId1040 = Convert.ToInt16(textBox1.Text.ToString());
                        bool OnOff1040 = chkLock.Checked;

                        // Checked before the scale is queried, so ids above 20000 never trigger
                        // _GetKala.
                        if (GoodsId1040 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }

                        // Queries the scale at the same index used for sending. If _GetKala
                        // returns false, no message is shown and nothing is sent, so Result stays
                        // false.
                        if (mahakScale.mahakScales[serialPortId]._GetKala(GoodsId1040))
                        {
                            // Blocks the calling thread for 100 ms, so Answer is read only after
                            // that delay.
                            Thread.Sleep(100);
                            // A count of at least 11 also guarantees that index 2 exists for the
                            // test below. A shorter Answer is treated as an undefined item.
                            if (mahakScale.mahakScales[serialPortId].Answer.Count >= 11)
                            {
                                // A blank element at index 2, after trimming, means the item is
                                // reported as not defined. The user is told to define it before
                                // enabling or disabling it, and Result stays false.
                                if (mahakScale.mahakScales[serialPortId].Answer[2].ToString().Trim() != "")
                                {
                                    Result = sendCommand(serialPortId, cmdParam, GoodsId1040, OnOff1040, "",
                                        "", "", "", "", "");
                                }
                                else
                                {
                                    MessageBox.Show("این کالا قبلا تعریف نشده است ابتدا تعریف کنید سپس فعال یا غیر فعال نمایید.");
                                }
                            }
                            else
                            {
                                MessageBox.Show("این کالا قبلا تعریف نشده است ابتدا تعریف کنید سپس فعال یا غیر فعال نمایید.");
                            }
                        }

                    }
                    catch (Exception vq)
                    {
                        MessageBox.Show(vq.Message);
                        return false;

                    }
                    break;
                case 1039:
                    Int16 GoodsId1039 = 0;
                    try
                    {
                        // The id is read first and then the name. The id check runs before the
                        // name check, so a wrong id hides a name error.
                        GoodsId1039 = Convert.ToInt16(textBox1.Text.ToString());
                        string Name1039 = textBox2.Text.ToString();

                        if (GoodsId1039 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }

                        // Names of up to 30 characters pass. For example a 31-character name is
                        // rejected with a message.
                        if (Name1039.Length > 30)
                        {
                            MessageBox.Show("نام کالا درست وارد نشده است");
                            return false;
                        }

                        Result = sendCommand(serialPortId, cmdParam, GoodsId1039, Name1039, "",
                            "", "", "", "", "");
                    }
                    catch (Exception vt)
                    {
                        MessageBox.Show(vt.Message);
                        return false;

                    }
                    break;
                case 1038:
                    Int16 GoodsId1038 = 0;
                    try
                    {
                        // The barcode is kept as text, and its length selects the barcode type
                        // that is sent.
                        GoodsId1038 = Convert.ToInt16(textBox1.Text.ToString());

                        string Barcode1038 = textBox2.Text.ToString();

                        byte BarcodeType1038 = 0;

                        if (GoodsId1038 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }

                        // Rejects anything longer than 14 characters first. The checks below then
                        // accept only lengths of exactly 8 or 13.
                        if (Barcode1038.Length > 14)
                        {
                            MessageBox.Show("بارکد درست وارد نشده است");
                            return false;
                        }

                        // An 8-character code is refused if cmbBarcode has index 0 selected;
                        // otherwise the type becomes 8. For example "12345678" with index 1
                        // selected gives BarcodeType1038 = 8.
                        if (Barcode1038.Length == 8)
                        {
                            if (cmbBarcode.SelectedIndex == 0)
                            {
                                MessageBox.Show("نوع بارکد درست انتخاب نشده است");
                                return false;
                            }

                            BarcodeType1038 = 8;
                        }
                        else if (Barcode1038.Length == 13)
                        {
                            if (cmbBarcode.SelectedIndex == 1)
                            {
                                MessageBox.Show("نوع بارکد درست انتخاب نشده است");
                                return false;
                            }

                            BarcodeType1038 = 13;

                        }
                        else
                        {
                            MessageBox.Show("بارکد درست وارد نشده است");
                            return false;
                        }


                        if (Barcode1038.Length > 14)
                        {
                            MessageBox.Show("بارکد درست وارد نشده است");
                            return false;
                        }

                        // Runs only after length and type pass. The code must also satisfy
                        // CheckSumGenerator before it is sent with its type.
                        if (!CheckSumGenerator(Barcode1038))
                        {
                            MessageBox.Show("بارکد درست وارد نشده است");
                            return false;
                        }

                        Result = sendCommand(serialPortId, cmdParam, GoodsId1038, Barcode1038, BarcodeType1038,
                            "", "", "", "", "");
                    }
                    catch (Exception wc)
                    {
                        MessageBox.Show(wc.Message);
                        return false;

                    }
                    break;
                case 1037:
                    Int16 GoodsId1037 = 0;
                    try
                    {
                        GoodsId1037 = Convert.ToInt16(textBox1.Text.ToString());
                        // The status is a byte from textBox2. Text above 255 throws in
                        // Convert.ToByte, and the catch shows the exception's own message.
                        byte OnOff1037 = Convert.ToByte(textBox2.Text.ToString());

                        if (GoodsId1037 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }

                        // Only 0, 1 and 2 are accepted. For example 3 is rejected with the message
                        // that the item status is wrong.
                        if (!(OnOff1037 == 0 || OnOff1037 == 1 || OnOff1037 == 2))
                        {
                            MessageBox.Show("وضعیت کالا درست وارد نشده است");
                            return false;
                        }

                        Result = sendCommand(serialPortId, cmdParam, GoodsId1037, OnOff1037, "", "", "", "",
                            "", "");
                    }
                    catch (Exception wf)
                    {
                        MessageBox.Show(wf.Message);
                        return false;

                    }
                    break;
                case 1036:
                    Int16 GoodsId1036 = 0;
                    try
                    {
                        GoodsId1036 = Convert.ToInt16(textBox1.Text.ToString());
                        // The price is read as Int64, and no range check beyond the id is applied
                        // before sending.
                        long Price1036 = Convert.ToInt64(textBox2.Text.ToString());


                        if (GoodsId1036 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }

                        Result = sendCommand(serialPortId, cmdParam, GoodsId1036, Price1036,
                            "", "", "", "", "", "");
                    }
                    catch (Exception wh)
                    {
                        MessageBox.Show(wh.Message);
                        return false;

                    }
                    break;
                case 1140://products_StepPrice
                    Int16 GoodsId1140 = 0;
                    try
                    {
                        // Sends a fixed step-price table rather than form values: two steps, with
                        // counts {1, 2} and prices {1, 2}. numberOfPirce is set to the length of
                        // both arrays.
                        byte numberOfPirce = 2;
                        ushort[] stepCount = new ushort[2] { 1, 2 };
                        uint[] stepPrice = new uint[2] { 1, 2 };
                        if (GoodsId1140 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }

                        Result = sendCommand(serialPortId, cmdParam, numberOfPirce, stepCount,
                            stepPrice, "", "", "", "", "");
                    }
                    catch (Exception wm)
                    {
                        MessageBox.Show(wm.Message);
                        return false;

                    }
                    break;
                case 1035:
                    Int16 GoodsId1035 = 0;
                    try
                    {
                        GoodsId1035 = Convert.ToInt16(textBox1.Text.ToString());
                        // The group is a byte, so text above 255 already fails in Convert.ToByte
                        // and is reported through the catch with the exception's message.
                        byte Group1035 = Convert.ToByte(textBox2.Text.ToString());

                        if (GoodsId1035 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }

                        if (Group1035 > 255)
                        {
                            MessageBox.Show("گروه کالا درست وارد نشده است");
                            return false;
                        }


                        Result = sendCommand(serialPortId, cmdParam, GoodsId1035, Group1035, "", "", "", "",
                            "", "");
                    }
                    catch (Exception wp)
                    {
                        MessageBox.Show(wp.Message);
                        return false;

                    }
                    break;
                case 1034:
                    Int16 GoodsId1034 = 0;
                    try
                    {
                        GoodsId1034 = Convert.ToInt16(textBox1.Text.ToString());
                        // Year, month and day come from textBox12, textBox11 and textBox10 in that
                        // order. The same boxes are used for the expiry date in 1033.
                        Int16 ProdYear1034 = Convert.ToInt16(textBox12.Text.ToString());
                        byte ProdMonth1034 = Convert.ToByte(textBox11.Text.ToString());
                        byte ProdDay1034 = Convert.ToByte(textBox10.Text.ToString());


                        if (GoodsId1034 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }


                        // Measures the decimal string of the year, so 1402 passes and 999 is
                        // rejected.
                        if (ProdYear1034.ToString().Length < 4)
                        {
                            MessageBox.Show("سال تاریخ تولید درست وارد نشده است");
                            return false;
                        }
                        // Only upper bounds are tested. Month 0 to 12 and day 0 to 31 pass
                        // regardless of each other, so month 2 with day 31 is sent.
                        if (ProdMonth1034 > 12)
                        {
                            MessageBox.Show("ماه تاریخ تولید درست وارد نشده است");
                            return false;
                        }
                        if (ProdDay1034 > 31)
                        {
                            MessageBox.Show("روز تاریخ تولید درست وارد نشده است");
                            return false;
                        }

                        Result = sendCommand(serialPortId, cmdParam, GoodsId1034, ProdYear1034, ProdMonth1034, ProdDay1034,
                            "", "", "", "");
                    }
                    catch (Exception wu)
                    {
                        MessageBox.Show(wu.Message);
                        return false;

                    }
                    break;
                case 1033:
                    Int16 GoodsId1033 = 0;
                    try
                    {
                        GoodsId1033 = Convert.ToInt16(textBox1.Text.ToString());
                        Int16 ExpYear1033 = Convert.ToInt16(textBox12.Text.ToString());
                        byte ExpMonth1033 = Convert.ToByte(textBox11.Text.ToString());
                        byte ExpDay1033 = Convert.ToByte(textBox10.Text.ToString());


                        if (GoodsId1033 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }


                        // Same four-character year rule as the production date in 1034. For
                        // example 1405 passes and 405 is rejected.
                        if (ExpYear1033.ToString().Length < 4)
                        {
                            MessageBox.Show("سال تاریخ انقضا درست وارد نشده است");
                            return false;
                        }
                        // Same bounds as 1034: month up to 12 and day up to 31, with 0 accepted
                        // for both.
                        if (ExpMonth1033 > 12)
                        {
                            MessageBox.Show("ماه تاریخ انقضا درست وارد نشده است");
                            return false;
                        }

                        if (ExpDay1033 > 31)
                        {
                            MessageBox.Show("روز تاریخ انقضا درست وارد نشده است");
                            return false;
                        }

                        Result = sendCommand(serialPortId, cmdParam, GoodsId1033, ExpYear1033, ExpMonth1033, ExpDay1033,
                            "", "", "", "");
                    }
                    catch (Exception wz)
                    {
                        MessageBox.Show(wz.Message);
                        return false;

                    }
                    break;
                case 1032:
                    Int16 GoodsId1032 = 0;
                    try
                    {
                        GoodsId1032 = Convert.ToInt16(textBox1.Text.ToString());
                        // The rate is a single byte, 0 to 255. Only the id is range-checked before
                        // sending.
                        byte Rate1032 = Convert.ToByte(textBox2.Text.ToString());

                        if (GoodsId1032 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }

                        Result = sendCommand(serialPortId, cmdParam, GoodsId1032, Rate1032,
                            "", "", "", "", "", "");
                    }
                    catch (Exception xb)
                    {
                        MessageBox.Show(xb.Message);
                        return false;

                    }
                    break;
                case 1031:
                    Int16 GoodsId1031 = 0;
                    try
                    {
                        GoodsId1031 = Convert.ToInt16(textBox1.Text.ToString());
                        string desc1031 = textBox2.Text.ToString();

                        if (GoodsId1031 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }

                        // Descriptions of up to 30 characters pass, the same limit the name has in
                        // 1039.
                        if (desc1031.Length > 30)
                        {
                            MessageBox.Show("شرح کالا درست وارد نشده است");
                            return false;
                        }

                        Result = sendCommand(serialPortId, cmdParam, GoodsId1031, desc1031, "", "", "",
                            "", "", "");
                    }
                    catch (Exception xe)
                    {
                        MessageBox.Show(xe.Message);
                        return false;

                    }
                    break;
                case 1029:
                    Int16 GoodsId1029 = 0;
                    try
                    {
                        // Only the id is read; the remaining value slots are padded.
                        GoodsId1029 = Convert.ToInt16(textBox1.Text.ToString());


                        if (GoodsId1029 > 20000)
                        {
                            MessageBox.Show("کد کالا درست وارد نشده است");
                            return false;
                        }

                        Result = sendCommand(serialPortId, cmdParam, GoodsId1029, "",
                            "", "", "", "", "", "");
                    }
                    catch (Exception xg)
                    {
                        MessageBox.Show(xg.Message);
                        return false;

                    }
                    break;
                case 1026:
                    try
                    {

                        // 1026, 1025 and 1024 each send only the current chkLock state. Exceptions
                        // from sendCommand are shown with their own message.
                        bool onOff1026 = chkLock.Checked;

                        Result = sendCommand(serialPortId, cmdParam, onOff1026, "",
                            "", "", "", "", "", "");
                    }
                    catch (Exception xh)
                    {
                        MessageBox.Show(xh.Message);
                        return false;

                    }
                    break;
                case 1025:
                    try
                    {

                        bool OnOff1025 = chkLock.Checked;
                        Result = sendCommand(serialPortId, cmdParam, OnOff1025, "",
                            "", "", "", "", "", "");
                    }
                    catch (Exception xi)
                    {
                        MessageBox.Show(xi.Message);
                        return false;

                    }
                    break;
                case 1024:
                    try
                    {
                        bool OnOff1024 = chkLock.Checked;

                        Result = sendCommand(serialPortId, cmdParam, OnOff1024, "",
                            "", "", "", "", "", "");
                    }
                    catch (Exception xj)
                    {
                        MessageBox.Show(xj.Message);
                        return false;

                    }
                    break;
                case 1019:
                    // Cases 1019 down to 1007 read one Int16 from textBox1 and send it. On any
                    // exception the catch only sets Result to false, so the method returns false
                    // with no message, unlike the goods cases.
                    Int16 Feature1019 = 0;
                    try
                    {
                        // Convert.ToInt16 accepts -32768 to 32767, and no further range check is
                        // applied. Empty text throws and ends in the silent false path.
                        Feature1019 = Convert.ToInt16(textBox1.Text);

                        Result = sendCommand(serialPortId, cmdParam, Feature1019, "",
                            "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        Result = false;
                    }
                    break;
                case 1018:
                    Int16 Feature1018 = 0;
                    try
                    {
                        // Same silent-failure pattern as 1019.
                        Feature1018 = Convert.ToInt16(textBox1.Text);

                        Result = sendCommand(serialPortId, cmdParam, Feature1018, "",
                            "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        Result = false;
                    }
                    break;
                case 1017:
                    Int16 Feature1017 = 0;
                    try
                    {
                        // Same silent-failure pattern as 1019.
                        Feature1017 = Convert.ToInt16(textBox1.Text);

                        Result = sendCommand(serialPortId, cmdParam, Feature1017, "",
                            "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        Result = false;
                    }
                    break;
                case 1016:
                    Int16 Feature1016 = 0;
                    try
                    {
                        // Same silent-failure pattern as 1019.
                        Feature1016 = Convert.ToInt16(textBox1.Text);

                        Result = sendCommand(serialPortId, cmdParam, Feature1016, "",
                            "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        Result = false;
                    }
                    break;
                case 1015:
                    Int16 Feature1015 = 0;
                    try
                    {
                        // Same silent-failure pattern as 1019.
                        Feature1015 = Convert.ToInt16(textBox1.Text);

                        Result = sendCommand(serialPortId, cmdParam, Feature1015, "",
                            "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        Result = false;
                    }
                    break;
                case 1014:
                    Int16 Feature1014 = 0;
                    try
                    {
                        // Same silent-failure pattern as 1019.
                        Feature1014 = Convert.ToInt16(textBox1.Text);

                        Result = sendCommand(serialPortId, cmdParam, Feature1014, "",
                            "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        Result = false;
                    }
                    break;
                case 1013:
                    Int16 Feature1013 = 0;
                    try
                    {
                        // Same silent-failure pattern as 1019.
                        Feature1013 = Convert.ToInt16(textBox1.Text);

                        Result = sendCommand(serialPortId, cmdParam, Feature1013, "",
                            "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        Result = false;
                    }
                    break;
                case 1012:
                    Int16 Feature1012 = 0;
                    try
                    {
                        // Same silent-failure pattern as 1019.
                        Feature1012 = Convert.ToInt16(textBox1.Text);

                        Result = sendCommand(serialPortId, cmdParam, Feature1012, "",
                            "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        Result = false;
                    }
                    break;
                case 1011:
                    Int16 Feature1011 = 0;
                    try
                    {
                        // Same silent-failure pattern as 1019.
                        Feature1011 = Convert.ToInt16(textBox1.Text);

                        Result = sendCommand(serialPortId, cmdParam, Feature1011, "",
                            "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        Result = false;
                    }
                    break;
                case 1010:
                    Int16 Feature1010 = 0;
                    try
                    {
                        // Same silent-failure pattern as 1019.
                        Feature1010 = Convert.ToInt16(textBox1.Text);

                        Result = sendCommand(serialPortId, cmdParam, Feature1010, "",
                            "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        Result = false;
                    }
                    break;
                case 1009:
                    Int16 Feature1009 = 0;
                    try
                    {
                        // Same silent-failure pattern as 1019.
                        Feature1009 = Convert.ToInt16(textBox1.Text);

                        Result = sendCommand(serialPortId, cmdParam, Feature1009, "",
                            "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        Result = false;
                    }
                    break;
                case 1008:
                    Int16 Feature1008 = 0;
                    try
                    {
                        // Same silent-failure pattern as 1019.
                        Feature1008 = Convert.ToInt16(textBox1.Text);

                        Result = sendCommand(serialPortId, cmdParam, Feature1008, "",
                            "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        Result = false;
                    }
                    break;
                case 1007:
                    Int16 Feature1007 = 0;
                    try
                    {
                        // Same silent-failure pattern as 1019, and the last case of that group.
                        Feature1007 = Convert.ToInt16(textBox1.Text);

                        Result = sendCommand(serialPortId, cmdParam, Feature1007, "",
                            "", "", "", "", "", "");
                    }
                    catch (Exception)
                    {
                        Result = false;
                    }
                    break;

                case 1003:
                    Int16 Feature1003 = 0;
                    // This goods id is an Int64 rather than the Int16 used by the goods cases, and
                    // it has no 20000 limit. A failure in either conversion ends in the silent
                    // false path.
                    long GoodsId1003 = 0;

                    try
                    {
                        Feature1003 = Convert.ToInt16(textBox1.Text);
                        GoodsId1003 = Convert.ToInt64(textBox2.Text);

                        Result = sendCommand(serialPortId, cmdParam, Feature1003, GoodsId1003, "", "", "",
                            "", "", "");
                    }
                    catch (Exception)
                    {
                        Result = false;
                    }
                    break;
                case 1023:
                    // 1023, 1021 and 1020 carry no parameters and are sent without a try block.
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "",
                        "", "");
                    break;
                case 1021:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "",
                        "", "");
                    break;
                case 1020:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "",
                        "", "");
                    break;
                case 1131:
                    // Folder and file name are passed as entered, with no path or name validation
                    // here.
                    string Save_folder1131 = textBox1.Text;
                    string File_Name1131 = textBox2.Text;

                    Result = sendCommand(serialPortId, cmdParam, Save_folder1131, File_Name1131, "", "", "", "",
                        "", "");
                    break;
                case 1130:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "",
                        "", "");
                    break;
                case 1128:
                    // ushort.Parse runs outside try, so empty text, negative text or a value above
                    // 65535 throws to the caller.
                    ushort ID1128 = ushort.Parse(textBox1.Text);
                    Result = sendCommand(serialPortId, cmdParam, ID1128, "", "", "", "", "",
                        "", "");
                    break;
                case 1127:
                    // 1127, 1104, 1125, 1124 and 1123 carry no parameters.
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "",
                        "", "");
                    break;
                case 1104:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "",
                        "", "");
                    break;
                case 1125:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "",
                        "", "");
                    break;
                case 1124:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "",
                        "", "");
                    break;
                case 1123:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "", "",
                        "", "");
                    break;
                case 1120:
                    // Four bytes and a 16-bit length are parsed outside try. A failure in any box
                    // throws before anything is sent.
                    byte fntY1120 = byte.Parse(textBox1.Text);
                    byte fntM1120 = byte.Parse(textBox2.Text);
                    byte fntD1120 = byte.Parse(textBox3.Text);
                    byte fntDCal1120 = byte.Parse(textBox4.Text);
                    ushort pcklength1120 = ushort.Parse(textBox5.Text);


                    Result = sendCommand(serialPortId, cmdParam, fntY1120, fntM1120, fntD1120, fntDCal1120,
                        pcklength1120, "", "", "");
                    break;
                case 1119:
                    // The ticket number is fixed at 1, and no text box is read for this command.
                    ushort tiket1119 = ushort.Parse("1");
                    Result = sendCommand(serialPortId, cmdParam, tiket1119, "", "", "", "", "",
                        "", "");
                    break;
                case 1118:
                    // Fills all eight value slots, so no empty-string padding is needed. The
                    // barcode and barcode type are sent as text, and the three uint fields reject
                    // negative text by throwing.
                    ushort tiket1118 = ushort.Parse(textBox1.Text);
                    byte LabelNo1118 = byte.Parse(textBox2.Text);
                    string Barcode1118 = textBox3.Text;
                    uint BarcodeH1118 = Convert.ToUInt32(textBox4.Text);
                    uint Price1118 = Convert.ToUInt32(textBox5.Text);
                    uint PriceH1118 = Convert.ToUInt32(textBox6.Text);
                    // checkBox7 supplies the barcode on/off flag here, not chkLock.
                    Boolean BarcodeOnOff1118 = checkBox7.Checked;
                    string BarcodeType1118 = textBox7.Text;

                    Result = sendCommand(serialPortId, cmdParam, tiket1118, LabelNo1118, Barcode1118, BarcodeH1118,
                        Price1118, PriceH1118, BarcodeOnOff1118, BarcodeType1118);
                    break;
                case 1117:
                    // Same ticket parsing as 1118, sent alone.
                    ushort tiket1117 = ushort.Parse(textBox1.Text);
                    Result = sendCommand(serialPortId, cmdParam, tiket1117, "", "", "", "", "",
                        "", "");
                    break;
                case 1115:
                    // 1115 is recognized but sends nothing. Result is still false, so the method
                    // returns false without a message.
                    break;

                case 1111:
                    // 1111, 1108 and 1106 carry no parameters.
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "",
                        "", "", "");
                    break;
                case 1108:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "",
                        "", "", "");
                    break;
                case 1106:
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "",
                        "", "", "");
                    break;

                case 1100:
                    // A byte id parsed outside try, so invalid text throws to the caller.
                    byte id1100 = byte.Parse(textBox1.Text);
                    Result = sendCommand(serialPortId, cmdParam, id1100, "", "", "", "",
                        "", "", "");
                    break;
                case 1099:
                    // The count is passed as text without numeric conversion.
                    string count1099 = textBox1.Text;
                    Result = sendCommand(serialPortId, cmdParam, count1099, "", "", "", "",
                        "", "", "");
                    break;
                case 1097:
                    // 1097 carries no parameters.
                    Result = sendCommand(serialPortId, cmdParam, "", "", "", "", "",
                        "", "", "");
                    break;
                default:
                    // Reached for 0, when nothing is selected, and for any four-digit code without
                    // a case. It shows a stop-icon box saying no valid command was entered and
                    // returns false.
                    MessageBox.Show("دستور معتبر وارد نشده است", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
            }

            // Holds sendCommand's answer for cases that called it, or false for cases that broke
            // without sending or whose catch set false.
            return Result;
        }
    }
}
