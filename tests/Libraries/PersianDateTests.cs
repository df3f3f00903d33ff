/*
 * Exercises PersianDate parsing, conversion to and from DateTime, and calendar validation, then
 * PeltavexPersianDateEdit's tidy-up when focus leaves it. Parse throws a plain Exception with one
 * message per kind of failure, while TryParse returns false and a null date. The edit control
 * rewrites typed text on leave and tints invalid text MistyRose. It exposes a Value only for a
 * valid, non-empty date.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Peltavex.Controls.Controls;
using Peltavex.Controls.Core;
using Xunit;

namespace Tests.Libraries
{
    public class PersianDateTests
    {
        [Theory]
        [InlineData("1402-12-29", 2024, 3, 19)]
        public void ParsedDateConvertsToGregorianAndBack(string text, int year, int month, int day)
        {
            PersianDate date = PersianDate.Parse(text);
            Assert.Equal(new DateTime(year, month, day), date.ToGregorian());
            // Both sides are compared as text, so the round trip must produce the same formatting,
            // not only an equal value.
            Assert.Equal(date.ToString(), PersianDate.FromGregorian(new DateTime(year, month, day)).ToString());
        }

        [Theory]
        [InlineData("", "تاریخ وارد نشده است.")]
        [InlineData("1401.12.19", "فرمت تاریخ صحیح نیست.")]
        [InlineData("1401/12/30", "تاریخ معتبر نیست.")]
        public void ParseRejectsBadTextWithItsMessage(string text, string message)
        {
            // The three cases fail at different stages: empty text, a separator the parser
            // refuses, and a well-formed day 30 of month 12 in a year without that day.
            Assert.Equal(message, Assert.Throws<Exception>(() => PersianDate.Parse(text)).Message);
            Assert.False(PersianDate.TryParse(text, out PersianDate date));
            Assert.Null(date);
        }

        /// <summary>
        /// Month 12 has a day 30 only in some years; by these cases 1403 has it and 1402 does not.
        /// </summary>
        [Theory]
        [InlineData(1403, 12, 30, true)]
        [InlineData(1402, 12, 30, false)]
        public void ValidatorFollowsThePersianCalendar(int year, int month, int day, bool valid)
        {
            Assert.Equal(valid, new PersianDate(year, month, day).IsValid);
        }

        /// <summary>
        /// Eight digits are split into year, month and day. Dots become slashes and single digits
        /// are padded, so 1401.1.9 shows 1401/01/09. Day-first text is left as typed and marked
        /// invalid. Empty text stays empty and counts as valid.
        /// </summary>
        [Theory]
        [InlineData("14030215", "1403/02/15", true)]
        [InlineData("1401.1.9", "1401/01/09", true)]
        [InlineData("01/1/1401", "01/1/1401", false)]
        [InlineData("", "", true)]
        public void EditTidiesTheTextUpOnLeaveAndTintsAnInvalidDate(string typed, string shown, bool valid)
        {
            using (var form = new Form())
            {
                var edit = new PeltavexPersianDateEdit();
                var next = new TextBox();
                form.Controls.Add(edit);
                form.Controls.Add(next);
                form.Show();
                form.ActiveControl = edit;
                edit.Text = typed;
                // Moving ActiveControl to the text box makes the edit lose focus, which is when it
                // rewrites its text.
                form.ActiveControl = next;

                Assert.Equal(shown, edit.Text);
                Assert.Equal(valid, edit.IsValid);
                Assert.Equal(!valid, edit.BackColor == Color.MistyRose);
                // Value is null for empty text even though empty text counts as valid.
                Assert.Equal(valid && typed != "" ? shown : null, edit.Value?.ToString());
            }
        }
    }
}
