/*
 * Routes one numbered command from the form to a scale object in mahakScale.mahakScales and
 * reports the outcome as a bool. Control runs in one pass: a log line through AppendTextOnly, then
 * a switch on the command number. Each section converts the slots of p1 to p8 it needs, may run a
 * local range check, calls ActiveSerialPort on the scale at scaleID, and only then calls the
 * matching library method. Within the method the sections share only result and a few reused
 * locals, while the form supplies cmbCommands for the log text and shows failures through
 * MessageBox. Callers must match each argument to how its section reads it: some sections unbox an
 * exact type, others go through ToString and a Convert or Parse call.
 */
using System;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmMahak : Form
    {
        #region trash
        /// <summary>
        /// Sends one scale command, chosen by commandNumber, to the scale at scaleID. Returns true
        /// only when the library call for that command reports success. p1 to p8 carry the
        /// command's arguments; each case reads only the slots it needs and ignores the rest, so
        /// unused slots may be null. On failure the user sees one of three things: ErrComment from
        /// the scale object, a fixed validation message, or exp.Message from the outer catch. The
        /// exceptions are the cases with their own empty catch, which fail silently. An unknown
        /// command number matches no case and returns false with no message beyond the log line.
        /// </summary>
        private bool sendCommand(int scaleID, int commandNumber, object p1,
            object p2, object p3, object p4, object p5, object p6, object p7, object p8)
        {
            // Set to true only when a library call returns true. Validation returns and both catch
            // paths leave it false.
            bool result = false;

            // This log line runs before the try block, so anything it throws goes to the caller
            // instead of the message box at the end of this method. For example, if cmbCommands
            // has no selected item, SelectedItem is null and ToString throws
            // NullReferenceException. The line is written on every call, even when the command
            // number matches no case and nothing is sent.
            AppendTextOnly("دستور ارسال شد  :  " + cmbCommands.SelectedItem.ToString());
            

            // Every cast and conversion of p1 to p8 is inside this try, so a wrong boxed type, a
            // null or an out-of-range value ends in the outer catch with result still false.
            try
            {
                // C# does not let a case section fall through, so each section ends in break or
                // return; the only shared section is the stacked 1082 and 1139 labels. Locals such
                // as h, m, s, day, y, weekDay, memorynumber, kalaCode, year, month and day2 are
                // declared once in one section and reassigned in later ones, because the whole
                // switch block is one scope. Each section assigns them before reading them and
                // never uses a value left by another section.
                switch (commandNumber)
                {
                    // Both command numbers run the same capacity read, _GetScaleCapacity.
                    case 1082:
                    case 1139:
                        // Each case first calls ActiveSerialPort and sends the command only when
                        // it returns true. On false, the command is never sent and ErrComment is
                        // shown as the scale object holds it.
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // Called with no arguments, so nothing from p1 to p8 is read in this
                            // section and no conversion can throw before the port is activated.
                            // Only the bool it returns is kept; no other output of the call passes
                            // back through sendCommand.
                            if (mahakScale.mahakScales[scaleID]._GetScaleCapacity())
                            {
                                // result is the single success flag, and nothing later in the
                                // method resets it. Once it is set here, it is what the final
                                // return gives back.
                                result = true;
                            }
                            else
                            {
                                // Reached when the port was activated but the command itself
                                // failed. The text is ErrComment as it stands after the failed
                                // call.
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            // Reached when ActiveSerialPort returned false; no command was sent.
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // There is no finally block after the try, so this break goes straight to
                        // the return at the end of the method.
                        break;
                    // Clears the lock through _SetManagerLock(false). Case 1124 reaches the
                    // manager lock through WriteManagerLockOff, a separate library method.
                    case 1134: //CMD_SET_LOCK_OFF
                        // No slot is read here, so whatever the caller puts in p1 to p8 is
                        // ignored. The scale is looked up through mahakScales[scaleID] again on
                        // every line that names it, including the ErrComment reads below.
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // The false literal fixes what is sent, and no argument can change it.
                            // 1133 runs the same steps with true, so a change to the port handling
                            // here has to be made in both sections.
                            if (mahakScale.mahakScales[scaleID]._SetManagerLock(false))
                            {
                                result = true;
                            }
                            else
                            {
                                // MessageBox.Show blocks until the user closes the box, so
                                // sendCommand does not return, and result does not reach the
                                // caller, while the message is open.
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // Sets the lock through _SetManagerLock(true). Case 1125 uses the separate
                    // WriteManagerLockOn.
                    case 1133: //CMD_SET_LOCK_ON
                        // As in 1134, no argument is read, so a wrong or missing value in any slot
                        // has no effect on this command.
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // The true literal is the only difference from the call in 1134.
                            if (mahakScale.mahakScales[scaleID]._SetManagerLock(true))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // p1 must be a boxed int and p2 a byte array. The (int) unboxing throws
                    // InvalidCastException for any other boxed type, such as a long, even when the
                    // value fits. A null p2 passes the cast and reaches _FirmwareUpdateNewContent
                    // as null.
                    case 1137://CMD_FIRMWARE_UPDATE_NEW_CONTENT
                        // Both slots are converted before ActiveSerialPort. A wrong p1 or p2
                        // therefore ends in the outer catch without the port being activated.
                        int lastPacketcount = (int)p1;
                        // A reference cast makes no copy, so _FirmwareUpdateNewContent receives
                        // the same array object that the caller put in p2.
                        byte[] packets = (byte[])p2;
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // This method checks no link between lastPacketcount and the length of
                            // packets; any such rule is left to _FirmwareUpdateNewContent.
                            if (mahakScale.mahakScales[scaleID]._FirmwareUpdateNewContent(lastPacketcount, packets))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // All three arguments must be boxed ints. A short, uint or long in any slot
                    // fails the unboxing and ends in the outer catch before the port is used.
                    case 1136://CMD_FIRMWARE_UPDATE_PROGRAM_INFO
                        int modelNo = (int)p1;
                        int versionNo = (int)p2;
                        int packetLength = (int)p3;
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // The values go in slot order: p1 as the model, p2 as the version and
                            // p3 as the packet length. Nothing here checks their ranges, so any
                            // int in each slot is sent as it is.
                            if (mahakScale.mahakScales[scaleID]._FirmwareUpdateProgramInfo(modelNo, versionNo, packetLength))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // Takes no arguments. With a valid scaleID the outcome rests only on
                    // ActiveSerialPort and _FirmwareUpdateScaleInfo, and an exception from either
                    // reaches the outer catch and its message box.
                    case 1135://CMD_FIRMWARE_UPDATE_SCALE_INFO
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._FirmwareUpdateScaleInfo())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // Another command with no arguments. Its failure text comes from ErrComment,
                    // not from any text held in this method.
                    case 1132://CMD_FIRMWARE_UPDATE_STATE
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._FirmwareUpdateState())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read. As in the other sections, the bool from the library
                    // call alone decides result; this method adds no wait or retry around it.
                    case 1138://CMD_ACTIVATE_SEND_BOOT
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._Activate_SendBoot())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // The break in each failure branch leaves the switch at once. The outcome
                    // matches the other cases: result stays false and one message is shown.
                    case 1001://CMD_DELETE_SALE_FACTOR
                        // No argument is read, so p1 to p8 play no part in this command.
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._DeleteSaleFactors())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                        // Reached only on success, because both failure branches have already left
                        // the switch through their own break.
                        break;
                    // p1 must be a boxed byte. The two flags passed to _MoveFactorItemsPointer are
                    // fixed, and only pointerCount comes from the caller. As in 1001, each failure
                    // branch leaves the switch through its own break, with result still false.
                    case 1002:
                        byte pointerCount = (byte)p1;
                        // pointerCount is unboxed before the port is activated, so a p1 holding an
                        // int instead of a byte ends in the outer catch with no port call.
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._MoveFactorItemsPointer(false, true, pointerCount))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                        // As in 1001, only the success path gets here.
                        break;
                    // No argument is read. Only the bool from _GetClock is used; no other output
                    // of the call passes back through sendCommand.
                    case 1089:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetClock())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // h, m and s must be boxed bytes. Unlike 1090, this case makes no range check,
                    // so any byte value from 0 to 255 reaches _SetClock.
                    case 1092:
                        byte h = (byte)p1;
                        byte m = (byte)p2;
                        byte s = (byte)p3;
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // Slot order matters: p1 is taken as hours, p2 as minutes and p3 as
                            // seconds. A caller that swaps two slots sends swapped values, because
                            // nothing here can tell them apart.
                            if (mahakScale.mahakScales[scaleID]._SetClock(h, m, s))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // p1 must be a boxed byte; 1087 follows the same rule for its day argument.
                    case 1088:
                        byte day = (byte)p1;
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // The day byte goes to _GetDate as unboxed, so 0 and 255 reach the
                            // library alike. Only a p1 of the wrong type is stopped, by the outer
                            // catch.
                            if (mahakScale.mahakScales[scaleID]._GetDate(day))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // The year goes through Convert.ToUInt16, so any numeric type or numeric
                    // string from 0 to 65535 is accepted. Month, day and weekday must be boxed
                    // bytes. No range check is made before _SetDate, unlike 1090.
                    case 1091:
                        ushort y = Convert.ToUInt16(p1);
                        // m is the local declared in 1092 for minutes. Here it carries the month
                        // from p2 and must again be a boxed byte.
                        m = (byte)p2;
                        // day is the local declared in 1088, reassigned here from p3.
                        day = (byte)p3;
                        // weekDay is declared in this section and reassigned again in 1090.
                        byte weekDay = (byte)p4;
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // Four values go in the order year, month, day, weekday, matching p1
                            // to p4. A month of 13 or a day of 40 is sent as it is, because this
                            // section has no check.
                            if (mahakScale.mahakScales[scaleID]._SetDate(y, m, day, weekDay))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        break;
                    // This is the only date or time case that checks ranges before sending. A
                    // value out of range shows a fixed message and returns false before
                    // ActiveSerialPort is called, so rejected input never touches the port. In
                    // this section m holds the month and mm the minutes. The year goes through
                    // Convert.ToUInt16, while month, day, weekday, hour, minute and second must be
                    // boxed bytes.
                    case 1090:
                        // y, m, day and weekDay reuse the locals of 1091 and 1088. Each is
                        // reassigned here before any check reads it.
                        y = Convert.ToUInt16(p1);
                        m = (byte)p2;
                        day = (byte)p3;
                        weekDay = (byte)p4;
                        // h reuses the local declared in 1092.
                        h = (byte)p5;
                        // mm is a separate local because m already carries the month in this
                        // section.
                        byte mm = (byte)p6;
                        // All seven slots are converted before the first range check. So a p7 that
                        // is not a boxed byte throws here even when the hour is already out of
                        // range, and the user sees exp.Message rather than the hour message.
                        s = (byte)p7;
                        // Hours from 0 to 24 inclusive pass, and 25 is the first value rejected.
                        // These validation messages are shown without the caption and error icon
                        // used for scale errors.
                        if (h > 24 || h < 0)
                        {
                            MessageBox.Show("مقدار ساعت باید عددی بین صفر تا 24 باشد");
                            // Returning from inside the try skips the rest of the section and the
                            // port call. result was never set, and the outer catch does not run,
                            // because nothing was thrown.
                            return false;
                        }
                        // Seconds pass from 0 to 59; 60 is the first value rejected. Minutes below
                        // follow the same 0 to 59 rule.
                        if (s > 59 || s < 0)
                        {
                            MessageBox.Show("مقدار ثانیه باید عددی بین صفر تا 59 باشد");
                            return false;
                        }
                        // Checks run hour, then seconds, then minutes, and the first failure
                        // returns. Worked example: hour 10, second 70 and minute 70 show only the
                        // seconds message, while hour 30 with the same second and minute shows
                        // only the hour message.
                        if (mm > 59 || mm < 0)
                        {
                            MessageBox.Show("مقدار دقیقه باید عددی بین صفر تا 59 باشد");
                            return false;
                        }
                        // For months 1 to 6 the day may go up to 31; for months 7 to 12 it must be
                        // between 1 and 30. Worked example: month 6 with day 31 passes, and month
                        // 7 with day 31 is rejected. A month outside 1 to 12 matches neither
                        // block, so its day goes to _SetDateClock unchecked.
                        if (m.CompareTo(1) >= 0 && m.CompareTo(6) <= 0)
                        {
                            // Worked example: month 3 with day 32 shows this message and returns
                            // false before the port is opened.
                            if (day > 31 || day < 0)
                            {
                                MessageBox.Show("مقدار روز باید عددی بین یک تا 31 باشد");
                                return false;
                            }
                        }
                        // The two month blocks are separate ifs on ranges that do not overlap, so
                        // at most one of them runs for a given month.
                        if (m.CompareTo(7) >= 0 && m.CompareTo(12) <= 0)
                        {
                            // day.CompareTo(0) <= 0 rejects day 0 in months 7 to 12, so the lower
                            // bound here is 1.
                            if (day > 30 || day.CompareTo(0) <= 0)
                            {
                                MessageBox.Show("مقدار روز باید عددی بین یک تا 30 باشد");
                                return false;
                            }
                        }
                        // Reached only when every check that applies to these values has passed.
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // mm is passed as the minute, not m, because m holds the month in this
                            // section. The order is year, month, day, weekday, hour, minute,
                            // second.
                            if (mahakScale.mahakScales[scaleID]._SetDateClock(y, m, day, weekDay, h, mm, s))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case 1087:
                        // day reuses the local declared in 1088, and p1 must be a boxed byte here
                        // as well.
                        day = (byte)p1;
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // The day byte is sent with no range check, as in 1088.
                            if (mahakScale.mahakScales[scaleID]._GetDateClock(day))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read. Only the bool from _GetWeight reaches the caller; any
                    // value the call obtains does not pass back through this method.
                    case 1086:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetWeight())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read; the result only tells whether _GetSerialNumber returned
                    // true.
                    case 1081:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetSerialNumber())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read. A failure leaves result false and shows ErrComment, as
                    // in the other sections.
                    case 1084:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetFirmwareVersion())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read. Case 1079 is the one that carries shop-name text in p1
                    // and sends it through _SetShopName.
                    case 1080:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetShopName())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // The shop name is limited before the port is opened: 56 characters pass and
                    // 57 are rejected. Length counts UTF-16 code units. A null p1 throws
                    // NullReferenceException in ToString, and the outer catch shows that.
                    case 1079:
                        string shopName = p1.ToString();
                        if (shopName.Length > 56)
                        {
                            MessageBox.Show("نام فروشگاه نباید بیشتر از 56 کاراکتر باشد.");
                            return false;
                        }
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // The name goes as the string that ToString produced, with no
                            // trimming, padding or encoding step in this method. A boxed number in
                            // p1 would be sent as its text.
                            if (mahakScale.mahakScales[scaleID]._SetShopName(shopName))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read; 1075 is the case that sends a number through
                    // _SetScaleNo.
                    case 1076:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetScaleNo())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // 0xfa is 250, so scale numbers 0 to 250 pass. byte.Parse of p1's text limits
                    // input to 0 to 255 first. Worked example: 251 to 255 parse and then get the
                    // range message, while 256 or non-numeric text throws in byte.Parse and ends
                    // in the outer catch. The check runs before the port is opened.
                    case 1075:
                        byte no = byte.Parse(p1.ToString());
                        if (no < 0 || no > 0xfa)
                        {
                            MessageBox.Show("عدد وارد شده باید بین 0 تا 250 باشد.");
                            return false;
                        }
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // At this point no is between 0 and 250.
                            if (mahakScale.mahakScales[scaleID]._SetScaleNo(no))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read; 1073 is the case that sends a booth number through
                    // _SetBoothNo.
                    case 1074:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetBoothNo())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // Same rule as the scale number in 1075: booth numbers 0 to 250 pass, 251 to
                    // 255 get the message, and anything byte.Parse rejects reaches the outer
                    // catch.
                    case 1073:
                        byte xno = byte.Parse(p1.ToString());
                        if (xno < 0 || xno > 0xfa)
                        {
                            MessageBox.Show("عدد وارد شده باید بین 0 تا 250 باشد.");
                            return false;
                        }
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // xno is between 0 and 250 when it gets here.
                            if (mahakScale.mahakScales[scaleID]._SetBoothNo(xno))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read; 1071 is the case that sends text through
                    // _SetLabelFirstMessage.
                    case 1072:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetLabelFirstMessage())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // The first label message is passed as text with no length check, unlike the
                    // shop name. The same holds for the last message in 1069.
                    case 1071:
                        // ToString decides what is sent. A string p1 is sent as it is, a boxed 12
                        // becomes "12", and a null p1 throws NullReferenceException into the outer
                        // catch.
                        string msg1 = p1.ToString();
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._SetLabelFirstMessage(msg1))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read; 1069 is the case that writes text through
                    // _SetLabelLastMessage.
                    case 1070:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetLabelLastMessage())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case 1069:
                        // Same conversion as 1071: any object becomes its ToString text, and a
                        // null p1 fails in the outer catch.
                        string lastMessage = p1.ToString();
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._SetLabelLastMessage(lastMessage))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // Memory numbers 0 to 60 pass and 61 to 255 get the message. Text that
                    // byte.Parse rejects, such as 300 or a letter, reaches the outer catch. The
                    // check runs before the port is opened.
                    case 1064:
                        byte memorynumber = byte.Parse(p1.ToString());
                        if (memorynumber > 60)
                        {
                            MessageBox.Show("مقدار شماره حافظه نباید از 60 بزرگتر باشد.");
                            return false;
                        }
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // memorynumber reaches _GetKalaCodeOfMemory only when it is between 0
                            // and 60.
                            if (mahakScale.mahakScales[scaleID]._GetKalaCodeOfMemory(memorynumber))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // Anything thrown inside this inner try is swallowed by the empty catch below.
                    // That includes memory-number text that byte.Parse rejects and a product code
                    // outside the Int32 range. The method then returns false with no message at
                    // all. Cases without their own try instead reach the outer catch, which shows
                    // exp.Message.
                    case 1063:
                        try
                        {
                            // memorynumber is the local declared in 1064, reassigned here inside
                            // the inner try.
                            memorynumber = byte.Parse(p1.ToString());
                            // Same 0 to 60 limit as 1064, but a parse failure here is swallowed by
                            // the inner catch instead of being shown.
                            if (memorynumber > 60)
                            {
                                MessageBox.Show("مقدار شماره حافظه نباید از 60 بزرگتر باشد.");
                                return false;
                            }
                            // Converted from text, so a boxed value of any integer type works, as
                            // long as it fits the Int32 range.
                            int kalaCode2 = Convert.ToInt32(p2.ToString());
                            // Port activation comes after both conversions. So text in p2 that
                            // Convert.ToInt32 rejects ends in the empty catch with no port call
                            // and no message.
                            if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                            {
                                if (mahakScale.mahakScales[scaleID]._SetKalaCodeOfMemory(memorynumber, kalaCode2))
                                {
                                    result = true;
                                }
                                else
                                {
                                    // Message boxes inside the inner try still appear. The empty
                                    // catch silences only exceptions, not these ErrComment
                                    // messages or the over-60 message above.
                                    MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                        }
                        catch (Exception exp)
                        {
                        }

                        // Reached after the inner try finishes or its catch swallows an exception.
                        // The early return for a memory number over 60 skips it.
                        break;
                    // Convert.ToByte of the text accepts "0" to "255"; anything else reaches the
                    // outer catch.
                    case 1058:
                        byte groupNumber1 = Convert.ToByte(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // The group number is sent with no range check beyond what
                            // Convert.ToByte allows, 0 to 255. Worked example: "255" is sent by
                            // this case, while 1057 rejects 255 before its port call.
                            if (mahakScale.mahakScales[scaleID]._GetKalaGroup(groupNumber1))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // The group number goes through Convert.ToByte of the text, so it accepts a
                    // boxed value of any numeric type or a numeric string. The tax flag uses
                    // Convert.ToBoolean(object): a boxed bool as is, a number true when nonzero, a
                    // string only if it reads true or false, and null as false. Validation runs
                    // name length first, then group number, so a too-long name is reported even
                    // when the number is also out of range.
                    case 1057:
                        byte groupNumber2 = Convert.ToByte(p1.ToString());
                        // A null p2 throws NullReferenceException here, before the length check,
                        // and reaches the outer catch.
                        string groupName = p2.ToString();
                        bool groupTaxStatus = Convert.ToBoolean(p3);
                        // Names of 19 characters pass and 20 are rejected. Length counts the
                        // UTF-16 code units of the string.
                        if (groupName.Length > 19)
                        {
                            MessageBox.Show("تعداد حروف نام کالا حداکثر باید 19 کاراکتر باشد.");
                            return false;
                        }
                        // Convert.ToByte has already limited the number to 0 to 255, so this check
                        // rejects exactly 255 (0xff). Text of 256 or more never gets here: it
                        // throws OverflowException in Convert.ToByte and reaches the outer catch.
                        if (groupNumber2 >= 0xff)
                        {
                            MessageBox.Show("کد گروه کالا باید کمتر از 255 باشد");
                            return false;
                        }
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // The library takes number, tax flag, name, while the caller fills p1
                            // with the number, p2 with the name and p3 with the flag. A change to
                            // either order has to keep these lines in step.
                            if (mahakScale.mahakScales[scaleID]._SetKalaGroup(groupNumber2, groupTaxStatus, groupName))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        break;
                    // Product codes go through Convert.ToInt16 of the text, so they must fit
                    // -32768 to 32767. Worked example: "40000" throws OverflowException, and the
                    // outer catch shows it. Every case below that fills kalaCode follows the same
                    // rule, while 1140 and 1118 take codes as ushort instead.
                    case 1052:
                        short kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // kalaCode is declared in this section; the later product-code
                            // sections reassign the same local.
                            if (mahakScale.mahakScales[scaleID]._GetKala(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case 1051:
                        // A worked example of the text route: a boxed double 12.0 prints as "12"
                        // and converts to 12. A boxed 12.5 prints with a decimal separator and
                        // throws FormatException, which the outer catch shows.
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // The code gets no check beyond the Int16 range, so negative codes
                            // such as "-5" convert and are sent.
                            if (mahakScale.mahakScales[scaleID]._GetKalaActive(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case 1050:
                        // Convert.ToInt16 of text parses with the integer number style, so
                        // surrounding spaces such as " 7 " are accepted and give 7.
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // Only the code is sent. Whatever the call obtains is not returned by
                            // this method, which gives back only true or false.
                            if (mahakScale.mahakScales[scaleID]._GetKalaName(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case 1049:
                        // A letter such as "a" in p1 throws FormatException here and ends in the
                        // outer catch before the port is touched.
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetKalaBarcode(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case 1048:
                        // The code is converted before the port is activated, so a rejected code
                        // never leads to a port call.
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetKalaVaziat(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case 1047:
                        // Same Int16 rule: "32767" is the largest code that passes, and "32768"
                        // throws OverflowException.
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetKalaFiForosh(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case 1046:
                        // Same Int16 text conversion. A leading plus sign, as in "+9", is accepted
                        // and gives 9.
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetKalaGorooh(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case 1043:
                        // Only p1 is read in this section; p2 to p8 are ignored.
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetKalaGoroohTakhfif(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case 1042:
                        // A boxed short, int or long all work here, because their text is plain
                        // digits. What limits the input is the value, which must fit Int16.
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetKalaSharh(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // The flag is parsed from p2's text with Convert.ToBoolean(string), which
                    // accepts only "True" or "False" in any letter case, trimmed. A boxed bool
                    // works because its ToString gives one of those words. A number such as 1
                    // becomes "1" and throws FormatException, which the outer catch shows.
                    case 1040:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        bool kalaActive = Convert.ToBoolean(p2.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // The flag goes second, after the code, in the same order as p1 and
                            // p2.
                            if (mahakScale.mahakScales[scaleID]._SetKalaActive(kalaCode, kalaActive))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        break;
                    // Uses the same Int16 conversion rule as kalaCode. The name is passed with no
                    // length check.
                    case 1039:
                        short kalaCodexx = Convert.ToInt16(p1.ToString());
                        // A null p2 throws in ToString and reaches the outer catch; any other
                        // object is sent as its text.
                        string kalaName = p2.ToString();
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._SetKalaName(kalaCodexx, kalaName))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // Code and barcode come from text, but p3 must be a boxed byte. An int length
                    // such as 13 fails the unboxing and reaches the outer catch.
                    case 1038:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        string barcode = p2.ToString();
                        byte bcLenght = (byte)p3;
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // The order is code, barcode text, then length. This method does not
                            // compare the length with barcode.Length.
                            if (mahakScale.mahakScales[scaleID]._SetKalaBarcode(kalaCode, barcode, bcLenght))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        break;
                    // The state value comes from text through Convert.ToByte, so it must be 0 to
                    // 255.
                    case 1037:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        byte kalavaziat = Convert.ToByte(p2.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // Code and state go in p1, p2 order. Nothing here limits which state
                            // values are sent beyond the byte range.
                            if (mahakScale.mahakScales[scaleID]._SetKalaVaziat(kalaCode, kalavaziat))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        break;
                    // The price goes through Convert.ToInt64 of the text, so any integer text in
                    // the Int64 range is accepted. A decimal text such as "12.5" throws
                    // FormatException and reaches the outer catch.
                    case 1036:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        long kalaPrice = Convert.ToInt64(p2.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // The price travels as a long while the code is a short. Both were
                            // converted before the port was activated, so a bad price never
                            // reaches the port.
                            if (mahakScale.mahakScales[scaleID]._SetKalaFiForosh(kalaCode, kalaPrice))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // p1 must be a boxed byte, and p2 and p3 exactly ushort[] and uint[]; an int[]
                    // fails the cast. A null array passes the cast and goes to the library as
                    // null. Pairing the kala and amount entries, including arrays of different
                    // lengths, is left to _SetKalaFiForoshInGroup.
                    case 1140:
                        byte groupCode = (byte)p1;
                        ushort[] kala = (ushort[])p2;
                        uint[] amount = (uint[])p3;
                        // All three casts have already run when the port is activated, so a
                        // wrongly typed array fails before any port call.
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // The two arrays go as the caller built them. This method does not
                            // read or count their elements.
                            if (mahakScale.mahakScales[scaleID]._SetKalaFiForoshInGroup(groupCode, kala, amount))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        break;
                    // The code goes through Convert.ToInt16 and the group through Convert.ToByte,
                    // both from text. Worked example: group "255" is sent, and "256" throws
                    // OverflowException; unlike 1057, no check rejects 255.
                    case 1035:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        byte kalaGroup = Convert.ToByte(p2.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._SetKalaGorooh(kalaCode, kalaGroup))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        break;
                    // Year goes through Convert.ToInt16, and month and day through Convert.ToByte,
                    // all from text, so boxed values of any numeric type work. No calendar check
                    // is made here, unlike 1090, and 1033 below follows the same rules.
                    case 1034:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        // Worked example: year text "40000" is beyond Int16 and throws
                        // OverflowException, and month text "300" is beyond a byte and does the
                        // same. Both happen before the port call.
                        short year = Convert.ToInt16(p2.ToString());
                        byte month = Convert.ToByte(p3.ToString());
                        byte day2 = Convert.ToByte(p4.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // Values go as converted, so a month of 13 or a day of 0 reaches the
                            // library, because this section makes no range check.
                            if (mahakScale.mahakScales[scaleID]._SetKalaTarikhTolid(kalaCode, year, month, day2))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // Same four conversions as 1034, read from the same slots.
                    case 1033:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        year = Convert.ToInt16(p2.ToString());
                        month = Convert.ToByte(p3.ToString());
                        day2 = Convert.ToByte(p4.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // Only the library method differs from 1034. The argument order is
                            // code, year, month, day.
                            if (mahakScale.mahakScales[scaleID]._SetKalaTarikhEngheza(kalaCode, year, month, day2))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        break;
                    // Both values come from text. The second must fit a byte, so "256" ends in the
                    // outer catch.
                    case 1032:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        byte kalagoroohtakhfif = Convert.ToByte(p2.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._SetKalaGoroohTakhfif(kalaCode, kalagoroohtakhfif))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        break;
                    // The description text has no length check and is sent as ToString produced
                    // it. A null p2 fails in the outer catch.
                    case 1031:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        string kalaSharh = p2.ToString();
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._SetKalaSharh(kalaCode, kalaSharh))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        break;
                    // One product code from p1 is the only input, and _GetActiveKaleCodes receives
                    // it as a short.
                    case 1029:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetActiveKaleCodes(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        break;
                    // As in 1063, anything thrown here, such as a failed Convert.ToBoolean, is
                    // swallowed by the empty catch, and the method returns false silently.
                    // Convert.ToBoolean(object) uses a boxed bool as is, treats a number as true
                    // when nonzero, parses a string that reads true or false, and gives false for
                    // null. So a null p1 sends false rather than failing.
                    case 1026:
                        try
                        {
                            bool onOff = Convert.ToBoolean(p1);
                            // The port is activated only after the flag converts. A flag that
                            // fails conversion ends silently with no port call.
                            if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                            {
                                if (mahakScale.mahakScales[scaleID]._SetKeyboardDigitsAccess(onOff))
                                {
                                    result = true;
                                }
                                else
                                {
                                    MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch (Exception exp)
                        {
                        }

                        break;
                    // Cases 1025 and 1024 below follow the same pattern as 1026: an inner try with
                    // an empty catch, and Convert.ToBoolean(object) for the flag. Null means
                    // false, a number is true when nonzero, and an unparsable string fails
                    // silently.
                    case 1025:
                        try
                        {
                            // Each onOff is declared inside its own try block, a nested scope, so
                            // the same name can appear in 1026, 1025 and 1024 without clashing.
                            // Locals declared directly in a switch section could not be declared
                            // again this way.
                            bool onOff = Convert.ToBoolean(p1);
                            if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                            {
                                if (mahakScale.mahakScales[scaleID]._SetKalaDatabaseAccess(onOff))
                                {
                                    result = true;
                                }
                                else
                                {
                                    MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch (Exception exp)
                        {
                        }
                        break;
                    // Same shape as 1025, with _SetSettingsAccess as the library call.
                    case 1024:
                        try
                        {
                            bool onOff = Convert.ToBoolean(p1);
                            if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                            {
                                if (mahakScale.mahakScales[scaleID]._SetSettingsAccess(onOff))
                                {
                                    result = true;
                                }
                                else
                                {
                                    MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch (Exception exp)
                        {
                        }
                        break;
                    // No argument is read; _ResetFactorNumber is called with no input.
                    case 1023:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._ResetFactorNumber())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // From here down to 1007 the sections share one form: a product code from p1's
                    // text through Convert.ToInt16, then the port, then one library call with that
                    // code.
                    case 1019:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // Only p1 is read here.
                            if (mahakScale.mahakScales[scaleID]._GetKalaFiTamamShode(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // p1 must not be null, because ToString on null throws before the conversion.
                    case 1018:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetKalaMinimumStockAmount(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // A boxed ushort above 32767, such as 40000, prints as "40000" and fails
                    // Convert.ToInt16 with OverflowException. 1118 and 1140 accept codes of that
                    // size as ushort.
                    case 1017:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetKalaMojoodi(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // Convert.ToInt16 of text uses the current culture's number format, so sign
                    // characters have to be written as that culture expects.
                    case 1016:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetKalaForooshKolRiali(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // Only p1 is read; p2 to p8 are ignored.
                    case 1015:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetKalaForooshKolVazni(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // Same conversion. A code text with a decimal point, such as "3.0", throws
                    // FormatException even though its value is whole.
                    case 1014:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetKalaForooshKolRialiLast(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // kalaCode is sent unchanged after conversion.
                    case 1013:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetKalaForooshKolVazniLast(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // The code is the only argument sent; no other value from the caller reaches
                    // _GetKalaMinPurchaseForDiscount.
                    case 1012:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetKalaMinPurchaseForDiscount(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // Another read that takes a single code. A failure shows ErrComment as it
                    // stands after the call.
                    case 1011:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetKalaGoroohMaliat(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // Same single-code pattern as the sections around it.
                    case 1010:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetKalaTakhfifKol(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // "-32768" is the lowest code text that converts; "-32769" throws
                    // OverflowException.
                    case 1009:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetKalaMaliatKol(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // Only the library call differs from 1010; the conversion and the port steps
                    // are the same.
                    case 1008:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetKalaTakhfifKolLast(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // The last of the single-code sections. Like the others, it checks no range
                    // beyond Int16.
                    case 1007:
                        kalaCode = Convert.ToInt16(p1.ToString());
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetKalaMaliatKolLast(kalaCode))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read; _GetUserAccess is called with no input.
                    case 1021:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID]._GetUserAccess())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // Both arguments are cast with (string), so they must be strings or null. Any
                    // other object throws InvalidCastException, which the outer catch shows.
                    case 1131:
                        string description = (string)p1;
                        string fileName = (string)p2;
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // description is passed first and fileName second, the same order as
                            // p1 and p2. Either may be null, because the casts let null through.
                            if (mahakScale.mahakScales[scaleID].WriteDescription(description, fileName))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read; 1131 is the case that writes through WriteDescription.
                    case 1130:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID].ReadDescription())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // p1 must be a boxed ushort. A plain int such as 5 fails the unboxing even
                    // though it fits, so callers must pass (ushort)5. Cases 1119 and 1117 follow
                    // the same rule.
                    case 1128:
                        ushort factorNumber = (ushort)p1;
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // factorNumber goes as a ushort, 0 to 65535, with no further check.
                            if (mahakScale.mahakScales[scaleID].WriteFactorNumber(factorNumber))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read; 1128 is the case that writes through WriteFactorNumber.
                    case 1127:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID].ReadFactorNumber())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read; only the bool from ReadVersion decides result.
                    case 1104:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID].ReadVersion())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // ReadScaleVersionModel is called with no input, and its bool is the outcome.
                    case 1097:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID].ReadScaleVersionModel())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read. Compare 1133, which goes through _SetManagerLock(true)
                    // instead.
                    case 1125:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID].WriteManagerLockOn())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read. Compare 1134, which goes through _SetManagerLock(false)
                    // instead.
                    case 1124:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID].WriteManagerLockOff())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read; the bool from ReadScaleInfo sets result.
                    case 1123:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID].ReadScaleInfo())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // All five arguments must be exact boxed types: four bytes and a ushort
                    // counter. The year here is a byte, so it holds only 0 to 255, unlike the
                    // ushort year of 1091 and the short year of 1034. No range check is made
                    // before WriteClockDate.
                    case 1120:
                        // day and month reuse the locals of 1088 and 1034, while clockYear, week
                        // and factorCounter are declared here.
                        day = (byte)p1;
                        month = (byte)p2;
                        byte clockYear = (byte)p3;
                        byte week = (byte)p4;
                        ushort factorCounter = (ushort)p5;
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // The order is day, month, year, week, counter, the same as p1 to p5.
                            // This is the reverse of the year-first order used by 1090.
                            if (mahakScale.mahakScales[scaleID].WriteClockDate(day, month, clockYear, week, factorCounter))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case 1119:
                        ushort factorMemoryID = (ushort)p1;
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // factorMemoryID is passed straight through, and its range is only
                            // what a ushort holds.
                            if (mahakScale.mahakScales[scaleID].ReadSaleMemory(factorMemoryID))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // Each argument is unboxed or cast to an exact type: ushort code, byte group,
                    // uint weight, price and cost, bool status, and strings for the name and sss.
                    // Unboxing null into a value-type slot throws NullReferenceException, while
                    // the two string slots accept null. This is the only case that reads p8. The
                    // code here is a ushort (0 to 65535), unlike the Int16 codes of the kalaCode
                    // cases.
                    case 1118:
                        ushort articleCode = (ushort)p1;
                        byte articleGroupCode = (byte)p2;
                        string articleName = (string)p3;
                        uint articleWeight = (uint)p4;
                        uint articlePrice = (uint)p5;
                        uint articleCost = (uint)p6;
                        bool articleStatus = (bool)p7;
                        string sss = (string)p8;

                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // Eight values go in slot order, p1 to p8. A null name or sss is
                            // passed as null, because only the value-type slots fail on null.
                            if (mahakScale.mahakScales[scaleID].WriteDirectMemory(articleCode, articleGroupCode, articleName, articleWeight,
                                        articlePrice, articleCost, articleStatus, sss))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case 1117:
                        ushort articleID = (ushort)p1;
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // articleID is sent as it is, so codes above 32767 are possible here,
                            // unlike in the Int16 sections.
                            if (mahakScale.mahakScales[scaleID].ReadDirectMemory(articleID))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read; the bool from ReadDisplay decides result.
                    case 1115:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID].ReadDisplay())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read; 1120 is the case that writes through WriteClockDate.
                    case 1111:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID].ReadClockDate())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read. 1125 and 1124 are the cases that call
                    // WriteManagerLockOn and WriteManagerLockOff.
                    case 1108:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID].ReadManagerLock())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // No argument is read. Compare 1086, which calls _GetWeight instead of
                    // ReadWeight.
                    case 1106:
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            if (mahakScale.mahakScales[scaleID].ReadWeight())
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;

                    // p1 must be a boxed byte holding the key value.
                    case 1100://CMD_SEND_KEY
                        byte key = (byte)p1;
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // The key byte is sent with no check here on which values the scale
                            // accepts.
                            if (mahakScale.mahakScales[scaleID].SendKeyToScale(key))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    // p1 must be a string or null; any other type fails the cast.
                    case 1099://CMD_SEND_PRINT
                        string text = (string)p1;
                        if (mahakScale.mahakScales[scaleID].ActiveSerialPort())
                        {
                            // The text goes to SendPrintToScale as given, null included, and no
                            // length check is made here.
                            if (mahakScale.mahakScales[scaleID].SendPrintToScale(text))
                            {
                                result = true;
                            }
                            else
                            {
                                MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(mahakScale.mahakScales[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // After this break, control leaves the switch and the try and reaches the
                        // final return.
                        break;

                }
            }
            catch (Exception exp)
            {
                // Shows only the exception text, without the caption and icon used for scale
                // errors, and result stays false. This catch is reached by failed unboxing,
                // conversions, null arguments, and whatever the mahakScales indexer or a library
                // call throws. It is not reached from the cases with their own empty catch.
                MessageBox.Show(exp.Message);
            }
            // True only after the chosen command's library call succeeded. False for unknown
            // commands, rejected input, port failures and exceptions.
            return result;
        } 
        #endregion
    }
}
