/*
 * A Windows Forms screen that edits real-estate contracts stored in Amlak_Gharardad and opens a
 * payment panel for each contract. The save handler checks four required fields, fills blank
 * numeric boxes with "0", and sends one parameterized INSERT or UPDATE. FlagNewRec picks between
 * them: New sets it to true and a grid click sets it to false. The amount boxes format themselves
 * with group separators as the user types, and the save converts that grouped text back into
 * numbers. The payment buttons need a non-empty idGharardad box first. They also set FlagMalek so
 * the shared panel knows whether it takes the applicant's or the owner's payments.
 */
namespace BrameZa
{
    using System;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Windows.Forms;

    public partial class FrmAmlakGharardad : Form
    {
        /// <summary>
        /// Checks the required fields, then inserts or updates the contract row in Amlak_Gharardad
        /// from the form fields.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The checks run in this order and stop at the first empty field, so each click shows
            // one message and saves nothing. Only an exactly empty string counts; a box holding
            // spaces passes.
            if (this.cmbTypeGharardad.Text == "")
            {
                // FrmMessage serves as a warning box here, with the alarm picture and the OK
                // button made visible. ShowDialog blocks until the user closes it, and the handler
                // then ends without touching the database.
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "نوع معامله را تعیین نمایید";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else if (this.CodeMoshtari.Text == "")
            {
                FrmMessage message2 = new FrmMessage();
                message2.lblMessage.Text = "متقاضی را تعیین نمایید";
                message2.picAlarm.Visible = true;
                message2.btnOk.Visible = true;
                message2.ShowDialog();
            }
            else if (this.MalekCode.Text == "")
            {
                // The owner code has the same rule as the applicant code. Its value is stored in
                // MalekCode.
                FrmMessage message3 = new FrmMessage();
                message3.lblMessage.Text = "مالک را تعیین نمایید";
                message3.picAlarm.Visible = true;
                message3.btnOk.Visible = true;
                message3.ShowDialog();
            }
            else if (this.GharardadCur.Text == "")
            {
                // Only emptiness is tested here. Grouped text such as "1,250,000" passes, and is
                // turned into a number only when the parameters are built.
                FrmMessage message4 = new FrmMessage();
                message4.lblMessage.Text = "مبلغ قرارداد را تعیین نمایید";
                message4.picAlarm.Visible = true;
                message4.btnOk.Visible = true;
                message4.ShowDialog();
            }
            else
            {
                // StrExec receives either the INSERT or the UPDATE text, depending on FlagNewRec.
                String StrExec = "";

                if (GharardadCur.Text == "") GharardadCur.Text = "0";
                if (CurMalek.Text == "") CurMalek.Text = "0";
                if (CurMoteghazi.Text == "") CurMoteghazi.Text = "0";
                if (CurAmlak.Text == "") CurAmlak.Text = "0";
                if (CurMandeh.Text == "") CurMandeh.Text = "0";
                if (CurDaryafti.Text == "") CurDaryafti.Text = "0";

                // The percentage boxes of the three managers and four consultants follow the same
                // blank-to-zero rule.
                if (Modir1Darsad.Text == "") Modir1Darsad.Text = "0";
                if (Modir2Darsad.Text == "") Modir2Darsad.Text = "0";
                if (Modir3Darsad.Text == "") Modir3Darsad.Text = "0";
                if (MoshaverDarsad.Text == "") MoshaverDarsad.Text = "0";
                if (MoshaverDarsad1.Text == "") MoshaverDarsad1.Text = "0";
                if (MoshaverDarsad2.Text == "") MoshaverDarsad2.Text = "0";
                if (MoshaverDarsad3.Text == "") MoshaverDarsad3.Text = "0";

                // EjarehCur and the per-person amount boxes default to zero. Any slot left empty
                // is therefore stored as a 0 amount rather than failing conversion.
                if (EjarehCur.Text == "") EjarehCur.Text = "0";
                if (Modir1Cur.Text == "") Modir1Cur.Text = "0";
                if (Modir2Cur.Text == "") Modir2Cur.Text = "0";
                if (Modir3Cur.Text == "") Modir3Cur.Text = "0";
                if (MoshaverCur.Text == "") MoshaverCur.Text = "0";
                if (MoshaverCur1.Text == "") MoshaverCur1.Text = "0";
                if (MoshaverCur2.Text == "") MoshaverCur2.Text = "0";
                if (MoshaverCur3.Text == "") MoshaverCur3.Text = "0";

                // Unfilled manager and consultant slots are saved with code 0, while their name
                // boxes are sent as whatever text they hold.
                if (Modir1Code.Text == "") Modir1Code.Text = "0";
                if (Modir2Code.Text == "") Modir2Code.Text = "0";
                if (Modir3Code.Text == "") Modir3Code.Text = "0";
                if (MoshaverCode.Text == "") MoshaverCode.Text = "0";
                if (MoshaverCode1.Text == "") MoshaverCode1.Text = "0";
                if (MoshaverCode2.Text == "") MoshaverCode2.Text = "0";
                if (MoshaverCode3.Text == "") MoshaverCode3.Text = "0";


                // The try covers opening the connection, building the command and running it. Only
                // SqlException and FormatException are caught, so any other exception type is left
                // to propagate out of the handler.
                try
                {
                    // VarPublic.StrConnection supplies the connection string. The using block
                    // closes the connection even when a statement throws midway.
                    using (SqlConnection connection = new SqlConnection(VarPublic.StrConnection))
                    {
                        connection.Open();
                        // FlagNewRec chooses INSERT or UPDATE. btnNew sets it to true and a grid
                        // click sets it to false.
                        if (FlagNewRec)
                        {
                            // The column list and the VALUES list name the same 43 fields in the
                            // same order. idGharardad is not among them, so this statement never
                            // sets the key. Every @name here must have a matching AddWithValue
                            // below or the command fails.
                            StrExec = "Insert INTO Amlak_Gharardad(CodeMoshtari, NameMoshtari, MalekCode, MalekName,  GharardadCode, GharardadDate, GharardadCur, CurMalek, CurMoteghazi, CurTotal,  CurDaryafti, CurMandeh, Modir1Code, Modir1Name, Modir1Darsad, Modir1Cur,  Modir2Code, Modir2Name, Modir2Darsad, Modir2Cur, Modir3Code, Modir3Name,  Modir3Darsad, Modir3Cur, MoshaverCode, MoshaverName, MoshaverDarsad,  MoshaverCur, MoshaverCode1, MoshaverName1, MoshaverDarsad1,  MoshaverCur1, MoshaverCode2, MoshaverName2, MoshaverDarsad2,  MoshaverCur2, MoshaverCode3, MoshaverName3, MoshaverDarsad3,  MoshaverCur3, CurAmlak, EjarehCur,cmbTypeGharardad)  Values(@CodeMoshtari, @NameMoshtari, @MalekCode, @MalekName,  @GharardadCode, @GharardadDate, @GharardadCur, @CurMalek, @CurMoteghazi, @CurTotal,  @CurDaryafti, @CurMandeh, @Modir1Code, @Modir1Name, @Modir1Darsad, @Modir1Cur,  @Modir2Code, @Modir2Name, @Modir2Darsad, @Modir2Cur, @Modir3Code, @Modir3Name,  @Modir3Darsad, @Modir3Cur, @MoshaverCode, @MoshaverName, @MoshaverDarsad,  @MoshaverCur, @MoshaverCode1, @MoshaverName1, @MoshaverDarsad1,  @MoshaverCur1, @MoshaverCode2, @MoshaverName2, @MoshaverDarsad2,  @MoshaverCur2, @MoshaverCode3, @MoshaverName3, @MoshaverDarsad3,  @MoshaverCur3, @CurAmlak, @EjarehCur, @cmbTypeGharardad)";
                        }
                        else
                        {
                            // Every stored column, names and contract type included, is
                            // overwritten from the form. The WHERE clause on idGharardad limits
                            // the change to the loaded contract.
                            StrExec = "Update Amlak_Gharardad Set CodeMoshtari=@CodeMoshtari, NameMoshtari=@NameMoshtari,  MalekCode=@MalekCode, MalekName=@MalekName, GharardadCode= @GharardadCode,  GharardadDate=@GharardadDate, GharardadCur=@GharardadCur, CurMalek=@CurMalek,  CurMoteghazi=@CurMoteghazi, CurTotal=@CurTotal, CurDaryafti=@CurDaryafti, CurMandeh=@CurMandeh,  Modir1Code=@Modir1Code, Modir1Name=@Modir1Name, Modir1Darsad=@Modir1Darsad, Modir1Cur=@Modir1Cur,  Modir2Code=@Modir2Code, Modir2Name=@Modir2Name, Modir2Darsad=@Modir2Darsad, Modir2Cur=@Modir2Cur,   Modir3Code=@Modir3Code, Modir3Name=@Modir3Name, Modir3Darsad=@Modir3Darsad, Modir3Cur=@Modir3Cur,  MoshaverCode=@MoshaverCode, MoshaverName=@MoshaverName, MoshaverDarsad=@MoshaverDarsad,  MoshaverCur=@MoshaverCur, MoshaverCode1=@MoshaverCode1, MoshaverName1=@MoshaverName1, MoshaverDarsad1=@MoshaverDarsad1,  MoshaverCur1=@MoshaverCur1, MoshaverCode2=@MoshaverCode2, MoshaverName2=@MoshaverName2, MoshaverDarsad2=@MoshaverDarsad2,  MoshaverCur2=@MoshaverCur2, MoshaverCode3=@MoshaverCode3, MoshaverName3=@MoshaverName3, MoshaverDarsad3=@MoshaverDarsad3,  MoshaverCur3=@MoshaverCur3, CurAmlak=@CurAmlak, EjarehCur=@EjarehCur, cmbTypeGharardad=@cmbTypeGharardad  Where idGharardad=@idGharardad";
                        }
                        // Parameters are bound by name, so the order of the AddWithValue calls
                        // does not need to match their order in the SQL text.
                        using (SqlCommand comm = new SqlCommand(StrExec, connection))
                        {
                            comm.Parameters.AddWithValue("@NameMoshtari", this.NameMoshtari.Text);
                            comm.Parameters.AddWithValue("@CodeMoshtari",Convert.ToDouble(this.CodeMoshtari.Text));
                            comm.Parameters.AddWithValue("@MalekName", this.MalekName.Text);
                            comm.Parameters.AddWithValue("@MalekCode", Convert.ToDouble(this.MalekCode.Text));
                            // The contract code and date are passed as raw text with no
                            // conversion, so the date column receives whatever string the box
                            // holds.
                            comm.Parameters.AddWithValue("@GharardadCode", this.GharardadCode.Text);
                            comm.Parameters.AddWithValue("@GharardadDate", this.GharardadDate.Text);
                            // Grouped amount text is converted the same way as the codes. For
                            // example, "3,500,000" becomes 3500000.0.
                            comm.Parameters.AddWithValue("@GharardadCur", Convert.ToDouble(this.GharardadCur.Text));
                            comm.Parameters.AddWithValue("@CurMalek", Convert.ToDouble(this.CurMalek.Text));
                            comm.Parameters.AddWithValue("@CurMoteghazi", Convert.ToDouble(this.CurMoteghazi.Text));
                            // This form always stores CurTotal as 0, whatever the other amounts
                            // hold.
                            comm.Parameters.AddWithValue("@CurTotal", 0);
                            comm.Parameters.AddWithValue("@CurAmlak", Convert.ToDouble(this.CurAmlak.Text));
                            comm.Parameters.AddWithValue("@CurDaryafti", Convert.ToDouble(this.CurDaryafti.Text));
                            comm.Parameters.AddWithValue("@CurMandeh", Convert.ToDouble(this.CurMandeh.Text));
                            // Each manager and consultant slot sends four values: a numeric code,
                            // a text name, a percentage and an amount. All of them come from the
                            // boxes filled with defaults above.
                            comm.Parameters.AddWithValue("@Modir1Code", Convert.ToDouble(this.Modir1Code.Text));
                            comm.Parameters.AddWithValue("@Modir1Name", this.Modir1Name.Text);
                            comm.Parameters.AddWithValue("@Modir1Darsad", Convert.ToDouble(this.Modir1Darsad.Text));
                            comm.Parameters.AddWithValue("@Modir1Cur", Convert.ToDouble(this.Modir1Cur.Text));
                            comm.Parameters.AddWithValue("@Modir2Code", Convert.ToDouble(this.Modir2Code.Text));
                            comm.Parameters.AddWithValue("@Modir2Name", this.Modir2Name.Text);
                            comm.Parameters.AddWithValue("@Modir2Darsad", Convert.ToDouble(this.Modir2Darsad.Text));
                            comm.Parameters.AddWithValue("@Modir2Cur", Convert.ToDouble(this.Modir2Cur.Text));
                            comm.Parameters.AddWithValue("@Modir3Code", Convert.ToDouble(this.Modir3Code.Text));
                            comm.Parameters.AddWithValue("@Modir3Name", this.Modir3Name.Text);
                            comm.Parameters.AddWithValue("@Modir3Darsad", Convert.ToDouble(this.Modir3Darsad.Text));
                            comm.Parameters.AddWithValue("@Modir3Cur", Convert.ToDouble(this.Modir3Cur.Text));
                            comm.Parameters.AddWithValue("@MoshaverCode", Convert.ToDouble(this.MoshaverCode.Text));
                            comm.Parameters.AddWithValue("@MoshaverName", this.MoshaverName.Text);
                            comm.Parameters.AddWithValue("@MoshaverDarsad", Convert.ToDouble(this.MoshaverDarsad.Text));
                            comm.Parameters.AddWithValue("@MoshaverCur", Convert.ToDouble(this.MoshaverCur.Text));
                            comm.Parameters.AddWithValue("@MoshaverCode1", Convert.ToDouble(this.MoshaverCode1.Text));
                            comm.Parameters.AddWithValue("@MoshaverName1", this.MoshaverName1.Text);
                            comm.Parameters.AddWithValue("@MoshaverDarsad1", Convert.ToDouble(this.MoshaverDarsad1.Text));
                            comm.Parameters.AddWithValue("@MoshaverCur1", Convert.ToDouble(this.MoshaverCur1.Text));
                            comm.Parameters.AddWithValue("@MoshaverCode2", Convert.ToDouble(this.MoshaverCode2.Text));
                            comm.Parameters.AddWithValue("@MoshaverName2", this.MoshaverName2.Text);
                            comm.Parameters.AddWithValue("@MoshaverDarsad2", Convert.ToDouble(this.MoshaverDarsad2.Text));
                            comm.Parameters.AddWithValue("@MoshaverCur2", Convert.ToDouble(this.MoshaverCur2.Text));
                            comm.Parameters.AddWithValue("@MoshaverCode3", Convert.ToDouble(this.MoshaverCode3.Text));
                            comm.Parameters.AddWithValue("@MoshaverName3", this.MoshaverName3.Text);
                            comm.Parameters.AddWithValue("@MoshaverDarsad3", Convert.ToDouble(this.MoshaverDarsad3.Text));
                            comm.Parameters.AddWithValue("@MoshaverCur3", Convert.ToDouble(this.MoshaverCur3.Text));
                            comm.Parameters.AddWithValue("@EjarehCur", Convert.ToDouble(this.EjarehCur.Text));
                            // The contract type is stored as the combo box's display text. It goes
                            // into a column that is also named cmbTypeGharardad.
                            comm.Parameters.AddWithValue("@cmbTypeGharardad", this.cmbTypeGharardad.Text);
                            // The INSERT text has no @idGharardad, so the key is added only for
                            // UPDATE, where it picks the row to overwrite.
                            if (!FlagNewRec)
                            {
                                // The key is passed as the text of the idGharardad box. That box
                                // is filled when a grid row is loaded through RsToText.
                                comm.Parameters.AddWithValue("@idGharardad", this.idGharardad.Text);
                            }
                            // An UPDATE whose id matches no row completes without an error and
                            // changes nothing.
                            comm.ExecuteNonQuery();
                            comm.Dispose();
                            // These steps run only after ExecuteNonQuery succeeds. If it throws,
                            // the grid and the entered values stay as they were. The grid is
                            // refilled first, then btnNew clears the fields and puts the form back
                            // in new-record mode.
                            this.FillGrid();
                            // Calling PerformClick runs the same New handler the button uses, so
                            // after a successful save the form is in the same state as after a New
                            // click.
                            this.btnNew.PerformClick();
                            // FrmPayam is shown non-modally as the success notice. It appears only
                            // on this success path.
                            FrmPayam payam = new FrmPayam();
                            payam.Show();
                        }
                        connection.Close();
                        connection.Dispose();
                    }
                }
                catch (Exception exception) when (exception is SqlException || exception is FormatException)
                {
                    // The raw exception text is shown in a standard message box. The entered
                    // values are left in place, so the user can correct a field and save again.
                    MessageBox.Show(exception.Message);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form closes with no check for unsaved edits.
            this.Close();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The flag is set before clearing, so the next save inserts a new contract even if a
            // grid row was loaded.
            this.FlagNewRec = true;
            // BlankObject resets the entry fields, and the focus then moves to the applicant code
            // box so typing can start at once.
            this.BlankObject();
            this.CodeMoshtari.Focus();
        }

        private void btnPerson_Click(object sender, EventArgs e)
        {
            // Each click opens a separate non-modal FrmCompany. btnEsterak does the same.
            FrmCompany form = new FrmCompany();
            form.Show();
        }

        private void btnEsterak_Click(object sender, EventArgs e)
        {
            // This is the same action as btnPerson. The form instance is not kept, so nothing here
            // reads any result back from it.
            FrmCompany form = new FrmCompany();
            form.Show();
        }

        private void GharardadCur_TextChanged(object sender, EventArgs e)
        {
            // Setting Text below raises TextChanged again. The grouped string parses back to the
            // same value, so the second pass writes the same text. Empty text is skipped because
            // decimal.Parse throws on it.
            if ((this.GharardadCur.Text != "") && (this.GharardadCur.Text != "0"))
            {
                // NumberStyles.Currency accepts the group separators this handler adds, so
                // "1,250,000" parses back to 1250000. A typed letter leaves the text as it
                // is.
                decimal amount;
                if (!decimal.TryParse(this.GharardadCur.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount)) return;
                // Format "#,#" adds group separators and drops the fraction by rounding, so
                // 1250000.6 becomes "1,250,001". It would turn 0 into an empty string, which is
                // why the check above leaves "0" as it is.
                this.GharardadCur.Text = amount.ToString("#,#");
                // Replacing Text moves the caret to the start, so it is put back at the end and
                // typing continues after the last digit.
                this.GharardadCur.SelectionStart = this.GharardadCur.Text.Length;
            }
        }

        /// <summary>
        /// The same grouping logic as GharardadCur_TextChanged is repeated for each amount box
        /// below. A change to the format string or the parse style has to be made in every copy to
        /// keep the boxes consistent.
        /// </summary>
        private void CurMalek_TextChanged(object sender, EventArgs e)
        {
            if ((this.CurMalek.Text != "") && (this.CurMalek.Text != "0"))
            {
                decimal amount;
                // NumberStyles.Currency with CurrentCulture is the same style the save path relies
                // on, so the separators added here are accepted again on the next pass.
                if (!decimal.TryParse(this.CurMalek.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount)) return;
                this.CurMalek.Text = amount.ToString("#,#");
                this.CurMalek.SelectionStart = this.CurMalek.Text.Length;
            }
        }

        private void CurMoteghazi_TextChanged(object sender, EventArgs e)
        {
            if ((this.CurMoteghazi.Text != "") && (this.CurMoteghazi.Text != "0"))
            {
                decimal amount;
                if (!decimal.TryParse(this.CurMoteghazi.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount)) return;
                this.CurMoteghazi.Text = amount.ToString("#,#");
                this.CurMoteghazi.SelectionStart = this.CurMoteghazi.Text.Length;
            }
        }

        private void CurAmlak_TextChanged(object sender, EventArgs e)
        {
            if ((this.CurAmlak.Text != "") && (this.CurAmlak.Text != "0"))
            {
                decimal amount;
                if (!decimal.TryParse(this.CurAmlak.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount)) return;
                this.CurAmlak.Text = amount.ToString("#,#");
                this.CurAmlak.SelectionStart = this.CurAmlak.Text.Length;
            }
        }

        private void CurDaryafti_TextChanged(object sender, EventArgs e)
        {
            if ((this.CurDaryafti.Text != "") && (this.CurDaryafti.Text != "0"))
            {
                decimal amount;
                if (!decimal.TryParse(this.CurDaryafti.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount)) return;
                this.CurDaryafti.Text = amount.ToString("#,#");
                this.CurDaryafti.SelectionStart = this.CurDaryafti.Text.Length;
            }
        }

        private void CurMandeh_TextChanged(object sender, EventArgs e)
        {
            if ((this.CurMandeh.Text != "") && (this.CurMandeh.Text != "0"))
            {
                decimal amount;
                if (!decimal.TryParse(this.CurMandeh.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount)) return;
                this.CurMandeh.Text = amount.ToString("#,#");
                this.CurMandeh.SelectionStart = this.CurMandeh.Text.Length;
            }
        }

        /// <summary>
        /// The manager amount boxes use the identical handler body. With 1250000 typed, Text
        /// becomes "1,250,000" and the caret goes to the end.
        /// </summary>
        private void Modir1Cur_TextChanged(object sender, EventArgs e)
        {
            if ((this.Modir1Cur.Text != "") && (this.Modir1Cur.Text != "0"))
            {
                decimal amount;
                if (!decimal.TryParse(this.Modir1Cur.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount)) return;
                this.Modir1Cur.Text = amount.ToString("#,#");
                this.Modir1Cur.SelectionStart = this.Modir1Cur.Text.Length;
            }
        }

        private void Modir2Cur_TextChanged(object sender, EventArgs e)
        {
            if ((this.Modir2Cur.Text != "") && (this.Modir2Cur.Text != "0"))
            {
                decimal amount;
                if (!decimal.TryParse(this.Modir2Cur.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount)) return;
                this.Modir2Cur.Text = amount.ToString("#,#");
                this.Modir2Cur.SelectionStart = this.Modir2Cur.Text.Length;
            }
        }

        private void Modir3Cur_TextChanged(object sender, EventArgs e)
        {
            if ((this.Modir3Cur.Text != "") && (this.Modir3Cur.Text != "0"))
            {
                decimal amount;
                if (!decimal.TryParse(this.Modir3Cur.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount)) return;
                this.Modir3Cur.Text = amount.ToString("#,#");
                this.Modir3Cur.SelectionStart = this.Modir3Cur.Text.Length;
            }
        }

        /// <summary>
        /// The consultant amount boxes repeat the pattern. The four boxes MoshaverCur through
        /// MoshaverCur3 each have their own copy.
        /// </summary>
        private void MoshaverCur_TextChanged(object sender, EventArgs e)
        {
            if ((this.MoshaverCur.Text != "") && (this.MoshaverCur.Text != "0"))
            {
                decimal amount;
                if (!decimal.TryParse(this.MoshaverCur.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount)) return;
                this.MoshaverCur.Text = amount.ToString("#,#");
                this.MoshaverCur.SelectionStart = this.MoshaverCur.Text.Length;
            }
        }

        private void MoshaverCur1_TextChanged(object sender, EventArgs e)
        {
            if ((this.MoshaverCur1.Text != "") && (this.MoshaverCur1.Text != "0"))
            {
                decimal amount;
                if (!decimal.TryParse(this.MoshaverCur1.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount)) return;
                this.MoshaverCur1.Text = amount.ToString("#,#");
                this.MoshaverCur1.SelectionStart = this.MoshaverCur1.Text.Length;
            }
        }

        private void MoshaverCur2_TextChanged(object sender, EventArgs e)
        {
            if ((this.MoshaverCur2.Text != "") && (this.MoshaverCur2.Text != "0"))
            {
                decimal amount;
                if (!decimal.TryParse(this.MoshaverCur2.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount)) return;
                this.MoshaverCur2.Text = amount.ToString("#,#");
                this.MoshaverCur2.SelectionStart = this.MoshaverCur2.Text.Length;
            }
        }

        private void MoshaverCur3_TextChanged(object sender, EventArgs e)
        {
            if ((this.MoshaverCur3.Text != "") && (this.MoshaverCur3.Text != "0"))
            {
                decimal amount;
                if (!decimal.TryParse(this.MoshaverCur3.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount)) return;
                this.MoshaverCur3.Text = amount.ToString("#,#");
                this.MoshaverCur3.SelectionStart = this.MoshaverCur3.Text.Length;
            }
        }

        private void GridView_Click(object sender, EventArgs e)
        {
            // Skips an empty grid. The id comes from the current row's idGharardad cell. Setting
            // FlagNewRec to false makes the next save an UPDATE.
            if (this.GridView.RowCount > 0)
            {
                this.FlagNewRec = false;
                // The id is read from the grid column named idGharardad and converted to int for
                // RsToText, which loads that contract into the fields.
                this.RsToText(Convert.ToInt32(this.GridView.CurrentRow.Cells["idGharardad"].Value));
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // An empty idGharardad box means no contract is loaded, so there is nothing to delete
            // and a warning is shown instead.
            if (this.idGharardad.Text == "")
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "هیچ رکوردی برای حذف انتخاب نشده است";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                // This question dialog shows the Yes and Cancel buttons with the question image,
                // unlike the warning layout that uses the alarm picture and OK.
                FrmMessage message2 = new FrmMessage();
                message2.lblMessage.Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟";
                message2.btnYes.Visible = true;
                message2.btnCancel.Visible = true;
                message2.imgSoal.Visible = true;
                message2.ShowDialog();
                // VarPublic.ValReturnMsg is read after the modal dialog closes, and only the value
                // 1 goes on to delete.
                if (VarPublic.ValReturnMsg == 1)
                {
                    // Rows in Amlak_GharardadCur that point at this contract through R_IdGharardad
                    // are removed before the contract itself, so no payment row is left pointing
                    // at a deleted contract.
                    VarPublic.deleteRow("Amlak_GharardadCur", "R_IdGharardad", this.idGharardad.Text);
                    // VarPublic.deleteRow takes the table, the key column and the key text. Here
                    // it removes the contract row whose idGharardad equals the loaded id.
                    VarPublic.deleteRow("Amlak_Gharardad", "idGharardad", this.idGharardad.Text);
                    // After the delete the grid is refilled so the removed contract disappears
                    // from it, and then the fields are cleared.
                    this.FillGrid();
                    this.BlankObject();
                    FrmPayam payam = new FrmPayam();
                    payam.Show();
                }
            }
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            // Re-enables exactly the controls the two payment buttons disable. A control added to
            // that list must also be re-enabled here.
            this.pnlPardakht.Visible = false;
            // These lines follow the same control list as the payment buttons, in reverse. Setting
            // FlagMalek back to false returns the panel to its applicant default.
            this.pnlSearch.Enabled = true;
            this.pnlData.Enabled = true;
            this.GridView.Enabled = true;
            this.panelEx2.Enabled = true;
            this.panelEx1.Enabled = true;
            FlagMalek = false;
        }

        private void btnPardakhtMoshtari_Click(object sender, EventArgs e)
        {
            // Payments need a contract id, so the panel stays closed until the contract has been
            // saved.
            if (this.idGharardad.Text == "")
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "ابتدا قرارداد را ثبت نموده و سپس نسبت به ثبت مبالغ اقدام نمایید";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                // The panel title tells the user whose payments are being entered. Its text is the
                // only visible difference from the owner version.
                this.pnlPardakht.Text = "ثبت پرداخت های متقاضی";
                // The rest of the form is disabled while the payment panel is open, so the
                // selected contract cannot change under it. btnHide turns it back on.
                this.pnlSearch.Enabled = false;
                this.pnlData.Enabled = false;
                this.GridView.Enabled = false;
                this.panelEx2.Enabled = false;
                this.panelEx1.Enabled = false;
                // FlagMalek false marks the panel as taking the applicant's payments.
                // btnPardakhtMalek sets it to true for the owner.
                FlagMalek = false;
                // The panel is laid over the grid, at the same size used in
                // btnPardakhtMalek_Click.
                this.pnlPardakht.Left = this.GridView.Left;
                this.pnlPardakht.Top = this.GridView.Top;
                // 0x1d9 and 0x159 are 473 and 345 pixels. The panel keeps the grid's top-left
                // corner but is given this fixed size.
                this.pnlPardakht.Width = 0x1d9;
                this.pnlPardakht.Height = 0x159;
                this.pnlPardakht.Visible = true;
                // Opens the panel on a blank payment entry instead of the last one typed.
                this.btnNewP.PerformClick();
            }
        }

        private void btnNewP_Click(object sender, EventArgs e)
        {
            // FlagNewRecP true means the next payment save inserts a new row. The date defaults to
            // today from DatePersianToday.DateSabtData.
            this.FlagNewRecP = true;
            // Clearing IdVariz means no payment row is selected, which matches the insert mode set
            // just above.
            this.IdVariz.Text = "";
            // The date box is filled from DatePersianToday.DateSabtData, while the description and
            // amount start empty.
            this.VarizDate.Text = DatePersianToday.DateSabtData();
            this.VarizDesc.Text = "";
            this.VarizCur.Text = "";
            // Focus goes to the amount box so the payment can be typed right away.
            this.VarizCur.Focus();
        }

        private void btnPardakhtMalek_Click(object sender, EventArgs e)
        {
            // The owner button applies the same check on a saved contract as the applicant button,
            // and shows the same message.
            if (this.idGharardad.Text == "")
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "ابتدا قرارداد را ثبت نموده و سپس نسبت به ثبت مبالغ اقدام نمایید";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                this.pnlPardakht.Text = "ثبت پرداخت های مالک";
                this.pnlSearch.Enabled = false;
                this.pnlData.Enabled = false;
                this.GridView.Enabled = false;
                this.panelEx2.Enabled = false;
                this.panelEx1.Enabled = false;
                // This is the same panel as the applicant button; only FlagMalek and the title
                // differ.
                FlagMalek = true;
                this.pnlPardakht.Left = this.GridView.Left;
                this.pnlPardakht.Top = this.GridView.Top;
                this.pnlPardakht.Width = 0x1d9;
                this.pnlPardakht.Height = 0x159;
                this.pnlPardakht.Visible = true;
                // Like the applicant button, it starts on a blank payment entry. The panel's later
                // saves can then read FlagMalek to tell owner payments from applicant payments.
                this.btnNewP.PerformClick();
            }
        }
    }
}
