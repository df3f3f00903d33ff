/*
 * Handles clicks on the table buttons btn14 to btn35, which all follow one pattern. Each click
 * copies the button's caption and its paired txtMiz text into the selection controls. It treats
 * the button's own back colour, compared with lblBusy, as the busy flag, and swaps which of
 * btnSave and btnAddToMiz is enabled. In normal mode the click then moves tabControl1 to tab index
 * 2. When FlagChangeMiz is set, two clicks in sequence fill IdMizFirstForChange and then
 * IdMizNextForChange, and the second click calls ChangeNumberMiz; a zero in IdMizFirstForChange is
 * what marks that no first pick has been made yet.
 */
using System;
using System.Windows.Forms;
using BrameZa.dbDataSetTableAdapters;
using DevComponents.DotNetBar.SuperGrid;

using BrameZa.DataSetReports;

using Stimulsoft.Report;

using Stimulsoft.Report.Print;

namespace BrameZa
{
    public partial class FrmTablet : Form
    {
        /// <summary>
        /// Click handler for btn14, whose id is read from txtMiz14, so the caption and the id sit
        /// in two separate controls that this handler pairs by name.
        /// </summary>
        private void btn14_Click(object sender, EventArgs e)
        {
            // The selection labels are filled before any branch, so they change in both normal and
            // change mode; lblMizName gets the shared lblDesc text, the same for every table
            // button.
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn14.Text;
            txtIdMizSelect.Text = txtMiz14.Text;

            // Busy is judged by colour alone: the button counts as busy only when its BackColor
            // equals lblBusy.BackColor, so any other colour, lblFree's included, counts as free.
            if (btn14.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                // A free table is painted busy as soon as it is clicked, before anything is saved;
                // Save becomes the offered action and adding to the table is disabled.
                btn14.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }

            // Tab index 2 is chosen by position, so reordering the tabs in tabControl1 changes
            // where this click lands.
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                // Zero means no first pick yet; e.g. with IdMizFirstForChange = 0 and txtMiz14
                // holding "14", this click stores 14 and waits for a second table.
                if (IdMizFirstForChange == 0)
                {
                    // Convert.ToInt32 throws FormatException on empty or non-numeric text and
                    // OverflowException outside the Int32 range, so txtMiz14 must hold a plain
                    // integer.
                    IdMizFirstForChange = Convert.ToInt32(txtMiz14.Text);
                    // This overrides the busy colour set just above, so the first pick ends with
                    // the free colour whether it started busy or free.
                    btn14.BackColor = lblFree.BackColor;
                }
                else
                {
                    // Second pick: the stored first id is kept and this table's id becomes the
                    // other half of the pair, e.g. first = 14, next = 20.
                    IdMizNextForChange = Convert.ToInt32(txtMiz14.Text);

                    // ChangeNumberMiz gets the pair through the two fields rather than parameters,
                    // so both must be set before this call.
                    ChangeNumberMiz();
                }
            }
        }
        private void btn15_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn15.Text;
            txtIdMizSelect.Text = txtMiz15.Text;
            // When btn15 already shows the busy colour, btnSave is disabled and btnAddToMiz
            // enabled, leaving only the add action open from this click.
            if (btn15.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn15.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    // In change mode with no first pick, e.g. txtMiz15 = "15", IdMizFirstForChange
                    // becomes 15 and the next table button clicked completes the pair.
                    IdMizFirstForChange = Convert.ToInt32(txtMiz15.Text);
                    btn15.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz15.Text);

                    ChangeNumberMiz();
                }
            }
        }
        private void btn16_Click(object sender, EventArgs e)
        {

            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn16.Text;
            txtIdMizSelect.Text = txtMiz16.Text;
            // The colour test runs before the change-mode branch, so in change mode a free second
            // pick is painted busy here and keeps that colour after ChangeNumberMiz runs.
            if (btn16.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn16.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz16.Text);
                    btn16.BackColor = lblFree.BackColor;
                }
                else
                {
                    // Reaching here needs a non-zero IdMizFirstForChange from an earlier click;
                    // clicking btn16 twice in change mode pairs its id with itself.
                    IdMizNextForChange = Convert.ToInt32(txtMiz16.Text);

                    ChangeNumberMiz();
                }
            }
        }
        private void btn17_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn17.Text;
            txtIdMizSelect.Text = txtMiz17.Text;
            // The busy check reads the colour, not any stored record, so any code that recolours
            // btn17 also changes what this click does.
            if (btn17.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn17.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    // The id is parsed from txtMiz17, not from the caption btn17.Text, which only
                    // feeds lblMizNumber.
                    IdMizFirstForChange = Convert.ToInt32(txtMiz17.Text);
                    btn17.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz17.Text);

                    ChangeNumberMiz();
                }
            }

        }
        private void btn18_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn18.Text;
            // txtIdMizSelect gets txtMiz18's text unparsed; outside change mode nothing here
            // converts it, so non-numeric text only throws once FlagChangeMiz is set.
            txtIdMizSelect.Text = txtMiz18.Text;
            if (btn18.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn18.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz18.Text);
                    btn18.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz18.Text);

                    // If Convert.ToInt32 above throws, this call is skipped and IdMizNextForChange
                    // keeps its previous value.
                    ChangeNumberMiz();
                }
            }
        }
        private void btn19_Click(object sender, EventArgs e)
        {

            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn19.Text;
            txtIdMizSelect.Text = txtMiz19.Text;
            // Color's == operator also compares how the colour was created, so a named colour and
            // an ARGB colour with the same channels do not match here.
            if (btn19.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn19.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    // The labels and colours are already updated by this point, so a
                    // FormatException here leaves btn19 shown as selected without recording it as
                    // the first pick.
                    IdMizFirstForChange = Convert.ToInt32(txtMiz19.Text);
                    btn19.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz19.Text);

                    ChangeNumberMiz();
                }
            }
        }
        private void btn20_Click(object sender, EventArgs e)
        {


            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn20.Text;
            txtIdMizSelect.Text = txtMiz20.Text;
            // e.g. a free btn20 clicked once turns busy and enables Save; clicked again, its
            // colour now matches lblBusy, so Save is disabled and btnAddToMiz enabled.
            if (btn20.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn20.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                // Within these table handlers IdMizFirstForChange is never set back to zero; while
                // it stays non-zero, every further click in change mode takes the second-pick
                // branch.
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz20.Text);
                    btn20.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz20.Text);

                    ChangeNumberMiz();
                }
            }
        }
        private void btn21_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn21.Text;
            txtIdMizSelect.Text = txtMiz21.Text;
            if (btn21.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn21.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            // In change mode the tab is not switched, so the current view stays in place for
            // picking the second table.
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz21.Text);
                    // e.g. a busy btn21 clicked first is shown with the free colour while the
                    // second pick is pending.
                    btn21.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz21.Text);

                    ChangeNumberMiz();
                }
            }
        }
        private void btn22_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn22.Text;
            txtIdMizSelect.Text = txtMiz22.Text;
            // btnSave and btnAddToMiz are toggled in change mode too, because this block runs
            // before FlagChangeMiz is checked.
            if (btn22.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn22.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz22.Text);
                    btn22.BackColor = lblFree.BackColor;
                }
                else
                {
                    // e.g. IdMizFirstForChange = 14 from an earlier btn14 click and txtMiz22 =
                    // "22" give first = 14, next = 22 before ChangeNumberMiz runs.
                    IdMizNextForChange = Convert.ToInt32(txtMiz22.Text);

                    ChangeNumberMiz();
                }
            }
        }
        /// <summary>
        /// Handler for btn23; only this button is recoloured, and every other table button keeps
        /// whatever colour it had.
        /// </summary>
        private void btn23_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn23.Text;
            txtIdMizSelect.Text = txtMiz23.Text;
            if (btn23.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn23.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz23.Text);
                    btn23.BackColor = lblFree.BackColor;
                }
                else
                {
                    // The colour of this second pick is left as set by the busy check above, so a
                    // free table picked second ends busy-coloured.
                    IdMizNextForChange = Convert.ToInt32(txtMiz23.Text);

                    ChangeNumberMiz();
                }
            }
        }
        private void btn24_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn24.Text;
            // Unlike lblMizNumber, which shows btn24's caption, this field carries the txtMiz24
            // value that change mode later parses as the id.
            txtIdMizSelect.Text = txtMiz24.Text;

            if (btn24.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn24.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    // Convert.ToInt32 accepts surrounding whitespace and a leading sign, but text
                    // such as "24a" throws.
                    IdMizFirstForChange = Convert.ToInt32(txtMiz24.Text);
                    btn24.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz24.Text);

                    ChangeNumberMiz();
                }
            }
        }
        private void btn25_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn25.Text;
            txtIdMizSelect.Text = txtMiz25.Text;
            // The comparison uses lblBusy's colour as it is at the moment of the click, so
            // changing lblBusy.BackColor at run time changes which buttons read as busy.
            if (btn25.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn25.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz25.Text);
                    btn25.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz25.Text);

                    // Runs only after both ids parsed; the first id may come from any table button
                    // clicked earlier, not only from btn25.
                    ChangeNumberMiz();
                }
            }
        }
        private void btn26_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn26.Text;
            // Same flow as the other table buttons, with txtMiz26 as the id source and btn26 as
            // the colour-state holder.
            txtIdMizSelect.Text = txtMiz26.Text;
            if (btn26.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn26.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    // A txtMiz26 value of "0" stores zero here, which the next click reads as no
                    // first pick, so that table cannot hold the first slot.
                    IdMizFirstForChange = Convert.ToInt32(txtMiz26.Text);
                    btn26.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz26.Text);

                    ChangeNumberMiz();
                }
            }
        }
        private void btn27_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn27.Text;
            txtIdMizSelect.Text = txtMiz27.Text;
            // For a busy btn27 the colour is left untouched; only the two action buttons change.
            if (btn27.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn27.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz27.Text);
                    btn27.BackColor = lblFree.BackColor;
                }
                else
                {
                    // The second pick does not recolour btn27 to free, unlike the first-pick
                    // branch.
                    IdMizNextForChange = Convert.ToInt32(txtMiz27.Text);
                    ChangeNumberMiz();
                }
            }
        }
        private void btn28_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn28.Text;
            // The three copies above always run first, so lblMizNumber and txtIdMizSelect reflect
            // btn28 even when the click only completes a change pair.
            txtIdMizSelect.Text = txtMiz28.Text;
            if (btn28.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn28.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    // A negative id such as "-5" parses and counts as a first pick, since only
                    // zero is tested.
                    IdMizFirstForChange = Convert.ToInt32(txtMiz28.Text);
                    btn28.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz28.Text);

                    ChangeNumberMiz();
                }
            }
        }
        private void btn29_Click(object sender, EventArgs e)
        {


            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn29.Text;
            txtIdMizSelect.Text = txtMiz29.Text;
            // Free-to-busy happens only in the else branch; a busy btn29 never returns to free
            // here except through the first-pick branch in change mode.
            if (btn29.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn29.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz29.Text);
                    btn29.BackColor = lblFree.BackColor;
                }
                else
                {
                    // e.g. first = 29 stored earlier and txtMiz29 = "29" again gives next = 29,
                    // the same id on both sides of the pair.
                    IdMizNextForChange = Convert.ToInt32(txtMiz29.Text);

                    ChangeNumberMiz();
                }
            }
        }
        private void btn30_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn30.Text;
            txtIdMizSelect.Text = txtMiz30.Text;
            // Both action buttons are set in each branch, so after any click exactly one of
            // btnSave and btnAddToMiz is enabled.
            if (btn30.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn30.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    // The parse happens before the recolour below, so bad text in txtMiz30 leaves
                    // btn30 busy-coloured from the step above.
                    IdMizFirstForChange = Convert.ToInt32(txtMiz30.Text);
                    btn30.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz30.Text);

                    ChangeNumberMiz();
                }
            }
        }
        private void btn31_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn31.Text;
            txtIdMizSelect.Text = txtMiz31.Text;
            // A free btn31 clicked in normal mode turns busy and then moves to tab index 2 with
            // Save enabled.
            if (btn31.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn31.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz31.Text);
                    btn31.BackColor = lblFree.BackColor;
                }
                else
                {
                    // IdMizFirstForChange is read but not changed here, so it still holds the
                    // first id when ChangeNumberMiz is called.
                    IdMizNextForChange = Convert.ToInt32(txtMiz31.Text);

                    ChangeNumberMiz();
                }
            }
        }
        private void btn32_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn32.Text;
            // The raw text is copied even if it is not a number, so txtIdMizSelect can hold text
            // that would fail a later parse.
            txtIdMizSelect.Text = txtMiz32.Text;
            if (btn32.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn32.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    // e.g. txtMiz32 = "2147483648" is one past Int32.MaxValue and throws
                    // OverflowException before the first pick is stored.
                    IdMizFirstForChange = Convert.ToInt32(txtMiz32.Text);
                    btn32.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz32.Text);
                    ChangeNumberMiz();
                }
            }
        }
        private void btn33_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn33.Text;
            txtIdMizSelect.Text = txtMiz33.Text;
            // Matching lblBusy's colour is the only busy test; a button with any third colour
            // takes the free branch and is repainted busy.
            if (btn33.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn33.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    // The first pick fills IdMizFirstForChange only; IdMizNextForChange is not
                    // touched until a later click reaches the other branch.
                    IdMizFirstForChange = Convert.ToInt32(txtMiz33.Text);
                    btn33.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz33.Text);

                    ChangeNumberMiz();
                }
            }
        }
        private void btn34_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn34.Text;
            txtIdMizSelect.Text = txtMiz34.Text;
            // In change mode this busy/free step still runs, so the Save/Add buttons reflect the
            // table last clicked, not the pending pair.
            if (btn34.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn34.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    IdMizFirstForChange = Convert.ToInt32(txtMiz34.Text);
                    btn34.BackColor = lblFree.BackColor;
                }
                else
                {
                    // Needs a numeric txtMiz34; a failed parse here leaves the earlier first pick
                    // stored and waiting.
                    IdMizNextForChange = Convert.ToInt32(txtMiz34.Text);

                    ChangeNumberMiz();
                }
            }
        }
        private void btn35_Click(object sender, EventArgs e)
        {
            lblMizName.Text = lblDesc.Text;
            lblMizNumber.Text = btn35.Text;
            txtIdMizSelect.Text = txtMiz35.Text;
            // e.g. lblBusy red, lblFree green: a green btn35 becomes red here and Save is enabled;
            // a red btn35 stays red and Add is enabled.
            if (btn35.BackColor == lblBusy.BackColor)
            {
                btnSave.Enabled = false;
                btnAddToMiz.Enabled = true;
            }
            else
            {
                btn35.BackColor = lblBusy.BackColor;
                btnSave.Enabled = true;
                btnAddToMiz.Enabled = false;
            }
            if (!FlagChangeMiz) tabControl1.SelectedTabIndex = 2;
            else
            {
                if (IdMizFirstForChange == 0)
                {
                    // Storing a non-zero id switches the next change-mode click to the second-pick
                    // branch.
                    IdMizFirstForChange = Convert.ToInt32(txtMiz35.Text);
                    btn35.BackColor = lblFree.BackColor;
                }
                else
                {
                    IdMizNextForChange = Convert.ToInt32(txtMiz35.Text);

                    // Runs for btn35 as the second pick, with IdMizNextForChange parsed from
                    // txtMiz35 just above.
                    ChangeNumberMiz();
                }
            }
        }

    }
}
