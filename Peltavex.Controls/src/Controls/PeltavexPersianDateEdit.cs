/*
 * A DevExpress ButtonEdit for typing Persian (solar) dates as text. The constructor sets up the
 * editor and wires two handlers. When AutoNormalize is on, leaving the control tries to rewrite
 * the text into yyyy/MM/dd form. When HighlightInvalid is on, each edit-value change recolours the
 * background from IsValid. Value and IsValid both re-parse Text through PersianDate.TryParse on
 * every read, so Text is the only state and nothing is cached.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Peltavex.Controls.Core;

namespace Peltavex.Controls.Controls
{
    [ToolboxItem(true)]
    public class PeltavexPersianDateEdit : ButtonEdit
    {
        // --------------------------
        // Properties
        // --------------------------
        [DefaultValue(true)]
        public bool AutoNormalize { get; set; } = true;

        [DefaultValue(true)]
        public bool HighlightInvalid { get; set; } = true;

        public PeltavexPersianDateEdit()
        {
            InitializeProperties();

            EditValueChanged += PersianDateEdit_EditValueChanged;
            Leave += PersianDateEdit_Leave;
            KeyPress += PersianDateEdit_KeyPress;
        }

        private void PersianDateEdit_KeyPress(
            object sender,
            KeyPressEventArgs e
        )
        {
        }

        private void PersianDateEdit_Leave(
            object sender,
            EventArgs e
        )
        {
            if (AutoNormalize)
            {
                NormalizeText();
            }
        }

        private void NormalizeText()
        {
            // Trimming first keeps outer spaces from turning into extra slashes when spaces are
            // replaced below.
            string input = Text.Trim();

            // Convert different separators
            input = input.Replace("-", "/");
            input = input.Replace(".", "/");
            input = input.Replace("\\", "/");
            // Inner spaces also count as separators, so "1401 1 9" becomes "1401/1/9".
            input = input.Replace(" ", "/");

            // 1401/1/9
            // -> 1401/01/09
            string[] parts = input.Split('/');

            // Padding applies only to a three-part value with a four-digit year, e.g. 1401/1/9
            // becomes 1401/01/09; other shapes pass through unchanged.
            if (parts.Length == 3)
            {
                if (parts[0].Length == 4)
                {
                    input =
                        parts[0]
                        + "/"
                        + parts[1].PadLeft(2, '0')
                        + "/"
                        + parts[2].PadLeft(2, '0');
                }
            }

            // 14011225
            if (
                !input.Contains("/") &&
                input.Length == 8
            )
            {
                // An eight-character run with no slash is split 4+2+2, e.g. 14011225 becomes
                // 1401/12/25; the pieces are not checked for digits here, because the parse below
                // decides.
                input =
                    input.Substring(0, 4)
                    + "/"
                    + input.Substring(4, 2)
                    + "/"
                    + input.Substring(6, 2);
            }

            // On success the text is replaced by the canonical zero-padded form; otherwise the
            // separator-normalized input is kept, so IsValid still reports false for it.
            if (PersianDate.TryParse(input, out PersianDate date))
            {
                Text = date.ToString();
            }
            else
            {
                Text = input;
            }
        }

        // --------------------------
        // Value
        // --------------------------
        public PersianDate Value
        {
            get
            {
                // Blank text and unparsable text both give null, so this getter cannot tell empty
                // from invalid; IsValid draws that line.
                if (string.IsNullOrWhiteSpace(Text))
                    return null;

                if (PersianDate.TryParse(
                    Text,
                    out PersianDate date
                ))
                {
                    return date;
                }

                return null;
            }

            set
            {
                // Null clears the field; any other value is written in yyyy/MM/dd form.
                Text = value == null
                    ? ""
                    : value.ToString();
            }
        }

        // --------------------------
        // IsValid
        // --------------------------
        public bool IsValid
        {
            get
            {
                // An empty field counts as valid, so a date left blank is not highlighted.
                if (string.IsNullOrWhiteSpace(Text))
                    return true;

                return PersianDate.TryParse(
                    Text,
                    out _
                );
            }
        }

        // --------------------------
        // Initialize
        // --------------------------
        private void InitializeProperties()
        {
            Properties.TextEditStyle =
                TextEditStyles.Standard;

            // Ten characters fit yyyy/MM/dd exactly, and the eight-digit compact form also fits.
            Properties.MaxLength = 10; // 1401/12/19

            // Enter moves focus to the next control, which raises Leave and so triggers
            // normalization.
            EnterMoveNextControl = true;

            InitializeButtons();
        }

        private void InitializeButtons()
        {
            // Clearing first leaves the editor with just the one glyph button added below.
            Properties
                .Buttons
                .Clear();

            EditorButton button =
                new EditorButton(
                    ButtonPredefines.Glyph
                );

            button.Caption = "...";

            Properties.Buttons.Add(
                button
            );
        }

        private void PersianDateEdit_EditValueChanged(
            object sender,
            EventArgs e
        )
        {
            if (!HighlightInvalid)
                return;

            // Reading IsValid re-parses Text, so the colour follows the current text.
            BackColor =
                IsValid
                    ? System.Drawing.Color.White
                    : System.Drawing.Color.MistyRose;
        }
    }
}
