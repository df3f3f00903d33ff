using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace BrameZa
{
    partial class FrmSefareshTable
    {
        private void FillGridMenu(int ValCodeDasteh)
        {
            pnlFilter.Visible = false;
            SqlDataReader rd = null;
            string FontName = "";
            string Fonttype = "";
            string FontColor = "";
            float FontSize = 0;
            SqlDataReader Rd2;
            SqlCommand Cmd = new SqlCommand();
            string SelectQuery = "";
            string StrSerch = "";
            StrSerch = " Where NamayeshMenu = 0 And CodeMenu = " + (ValCodeDasteh).ToString();
            SelectQuery = "Select * From Res_tblGhaza " + StrSerch + " Order By OlaviyatGhaza";
            Cmd = new SqlCommand(SelectQuery, VarPublic.conPublic);
            if (CallFormHere == 1)
            {
                try
                {
                    using (SqlCommand CmdFont = new SqlCommand("Select * From ComTableFont Where NumberSoft = 2 and NumberForm = 2 and NumberSection = 2", VarPublic.conPublic))
                    {
                        rd = CmdFont.ExecuteReader();
                        while (rd.Read())
                        {
                            FontName = rd["NameFont"].ToString();
                            Fonttype = rd["TypeFont"].ToString();
                            FontColor = rd["ColorFont"].ToString();
                            FontSize = Convert.ToSingle(rd["SizeFont"]);
                        }
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show("اشکالی در خواندن فونت از فرم مربوطه روی داده است" + ex.Message);
                }
                finally
                {
                    rd?.Close();
                }
                if (FontName != "")
                {
                    var FntStyl = FontStyle.Regular;
                    if (Fonttype == "Bold") { FntStyl = FontStyle.Bold; }
                    else if (Fonttype == "Italic") { FntStyl = FontStyle.Italic; }
                    var FntFmly = new FontFamily(FontName);
                    var myFont = new Font(FntFmly, FontSize, FntStyl);
                    GridList.DefaultCellStyle.Font = myFont;
                }
                GridList.Columns.Clear();
                GridList.Refresh();
                SqlDataAdapter SqlDataAdapter1 = new SqlDataAdapter();
                DataTable DataTable1 = new DataTable();
                SqlDataAdapter1.SelectCommand = (Cmd);
                SqlDataAdapter1.Fill(DataTable1);
                BindingSource BindingSource1 = new BindingSource();
                BindingSource1.DataSource = (DataTable1);
                GridList.RowTemplate.Height = 27;
                GridList.DataSource = (BindingSource1);
                int CntCol = GridList.ColumnCount;
                for (int i = 0; i < CntCol; i++)
                {
                    if (i != 2 && i != 6 && i != 7) GridList.Columns[i].Visible = false;
                }
                GridList.Columns["NameGhaza"].HeaderText = "نام منو";
                GridList.Columns["MablaghGhaza"].HeaderText = "مبلغ اول";
                GridList.Columns["MablaghGhaza2"].HeaderText = "مبلغ دوم";
                GridList.Columns["NameGhaza"].Width = 200;
                GridList.Columns["MablaghGhaza"].Width = 80;
                GridList.Columns["MablaghGhaza2"].Width = 80;
                if (VarPublic.SoftLicens == "Simple" || VarPublic.SoftLicens == "Free")
                {
                    GridList.Columns["MablaghGhaza2"].Visible = false;
                }
                GridList.Columns["MablaghGhaza2"].DefaultCellStyle.Format = "N0";
                GridList.Columns["MablaghGhaza"].DefaultCellStyle.Format = "N0";
                if (VarPublic.SoftLicens == "Advanced" || VarPublic.SoftLicens == "Professional")
                {
                    if (FlagCheckTolid)
                    {
                        DataGridViewTextBoxColumn dataGridViewColumn = new DataGridViewTextBoxColumn();
                        dataGridViewColumn.HeaderText = "موجودی";
                        dataGridViewColumn.Name = "Mojodi";
                        dataGridViewColumn.Width = 50;
                        GridList.Columns.Insert(0, dataGridViewColumn);
                        for (int iw = 0; iw < GridList.RowCount; iw++)
                        {
                            double Tozih = ClassTolidCheck.MojodiTolid(Convert.ToDouble(GridList.Rows[iw].Cells["IdGhaza"].Value), DateFactor.Text);
                            GridList.Rows[iw].Cells["Mojodi"].Value = Tozih.ToString();
                            if (FlagNoMojodiNoForosh)
                            {
                                if (Tozih > 0)
                                {
                                    GridList.Rows[iw].DefaultCellStyle.BackColor = Color.White;
                                    GridList.Rows[iw].Frozen = false;
                                }
                                else
                                {
                                    GridList.Rows[iw].DefaultCellStyle.BackColor = Color.Gray;
                                    GridList.Rows[iw].Frozen = true;
                                }
                            }
                        }
                    }
                }



            }
            if (CallFormHere == 2)
            {
                VisibleMenu();

                try
                {
                    using (SqlCommand CmdFont = new SqlCommand("Select * From ComTableFont Where NumberSoft = 2 and NumberForm = 1 and NumberSection = 2", VarPublic.conPublic))
                    {
                        rd = CmdFont.ExecuteReader();
                        while (rd.Read())
                        {
                            FontName = rd["NameFont"].ToString();
                            Fonttype = rd["TypeFont"].ToString();
                            FontColor = rd["ColorFont"].ToString();
                            FontSize = Convert.ToSingle(rd["SizeFont"]);
                        }
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show("اشکالی در خواندن فونت از فرم مربوطه روی داده است" + ex.Message);
                }
                finally
                {
                    rd?.Close();
                }
                btnMenu01.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu02.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu03.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu04.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu05.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu06.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu07.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu08.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu09.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu10.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu11.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu12.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu13.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu14.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu15.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu16.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu17.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu18.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu19.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu20.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu21.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu22.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu23.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu24.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu25.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu26.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu27.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu28.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu29.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu30.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu31.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu32.ColorTable = eButtonColor.OrangeWithBackground;
                btnMenu33.ColorTable = eButtonColor.OrangeWithBackground;

                if (FontName != "")
                {
                    var FntStyl = FontStyle.Regular;
                    if (Fonttype == "Bold") { FntStyl = FontStyle.Bold; }
                    else if (Fonttype == "Italic") { FntStyl = FontStyle.Italic; }
                    var FntFmly = new FontFamily(FontName);
                    var myFont = new Font(FntFmly, FontSize, FntStyl);
                    btnMenu01.Font = myFont;
                    btnMenu02.Font = myFont;
                    btnMenu03.Font = myFont;
                    btnMenu04.Font = myFont;
                    btnMenu05.Font = myFont;
                    btnMenu06.Font = myFont;
                    btnMenu07.Font = myFont;
                    btnMenu08.Font = myFont;
                    btnMenu09.Font = myFont;
                    btnMenu10.Font = myFont;
                    btnMenu11.Font = myFont;
                    btnMenu12.Font = myFont;
                    btnMenu13.Font = myFont;
                    btnMenu14.Font = myFont;
                    btnMenu15.Font = myFont;
                    btnMenu16.Font = myFont;
                    btnMenu17.Font = myFont;
                    btnMenu18.Font = myFont;
                    btnMenu19.Font = myFont;
                    btnMenu20.Font = myFont;
                    btnMenu21.Font = myFont;
                    btnMenu22.Font = myFont;
                    btnMenu23.Font = myFont;
                    btnMenu24.Font = myFont;
                    btnMenu25.Font = myFont;
                    btnMenu26.Font = myFont;
                    btnMenu27.Font = myFont;
                    btnMenu28.Font = myFont;
                    btnMenu29.Font = myFont;
                    btnMenu30.Font = myFont;
                    btnMenu31.Font = myFont;
                    btnMenu32.Font = myFont;
                    btnMenu33.Font = myFont;


                }
                int Cnt = 0;
                Rd2 = Cmd.ExecuteReader();
                bool Rst = true;
                while (Rd2.Read())
                {
                    Cnt++;
                    if (VarPublic.FlagViewTableCaller == false)
                    {
                        if (Cnt > 33)
                        {
                            break;
                        }
                    }
                    else
                    {
                        if (Cnt > 24)
                        {
                            break;
                        }
                    }
                    txtMID[Cnt] = Rd2["IdGhaza"].ToString();
                    txtMCur[Cnt] = Rd2["MablaghGhaza"].ToString();
                    txtMChap[Cnt] = Rd2["GroupChap"].ToString();
                    txtMTakhfif[Cnt] = Rd2["DarsadTakhfif"].ToString();
                    chkNoTakhfifM[Cnt] = Rd2["chkNoTakhfif"].ToString();
                    chkNoMaliyatM[Cnt] = Rd2["chkNoMaliyat"].ToString();
                    if (FlagCheckTolid)
                    {
                        double Tozih = ClassTolidCheck.MojodiTolid(Convert.ToDouble(txtMID[Cnt]), DateFactor.Text);
                        txtMMojodi[Cnt] = Tozih.ToString();
                        if (FlagNoMojodiNoForosh)
                        {
                            if (Tozih > 0) Rst = true;
                            else Rst = false;
                        }

                    }
                    if (Cnt == 1)
                    {
                        btnMenu01.Text = Rd2["NameGhaza"].ToString();
                        btnMenu01.Visible = true;
                        if (Rst)
                            btnMenu01.Enabled = true;
                        else btnMenu01.Enabled = false;
                    }

                    if (Cnt == 2)
                    {
                        btnMenu02.Text = Rd2["NameGhaza"].ToString();
                        btnMenu02.Visible = true;
                        if (Rst)
                            btnMenu02.Enabled = true;
                        else btnMenu02.Enabled = false;
                    }

                    if (Cnt == 3)
                    {
                        btnMenu03.Text = Rd2["NameGhaza"].ToString();
                        btnMenu03.Visible = true;
                        if (Rst)
                            btnMenu03.Enabled = true;
                        else btnMenu03.Enabled = false;
                    }

                    if (Cnt == 4)
                    {
                        btnMenu04.Text = Rd2["NameGhaza"].ToString();
                        btnMenu04.Visible = true;
                        if (Rst)
                            btnMenu04.Enabled = true;
                        else btnMenu04.Enabled = false;
                    }

                    if (Cnt == 5)
                    {
                        btnMenu05.Text = Rd2["NameGhaza"].ToString();
                        btnMenu05.Visible = true;
                        if (Rst)
                            btnMenu05.Enabled = true;
                        else btnMenu05.Enabled = false;
                    }

                    if (Cnt == 6)
                    {
                        btnMenu06.Text = Rd2["NameGhaza"].ToString();
                        btnMenu06.Visible = true;
                        if (Rst)
                            btnMenu06.Enabled = true;
                        else btnMenu06.Enabled = false;
                    }

                    if (Cnt == 7)
                    {
                        btnMenu07.Text = Rd2["NameGhaza"].ToString();
                        btnMenu07.Visible = true;
                        if (Rst)
                            btnMenu07.Enabled = true;
                        else btnMenu07.Enabled = false;
                    }

                    if (Cnt == 8)
                    {
                        btnMenu08.Text = Rd2["NameGhaza"].ToString();
                        btnMenu08.Visible = true;
                        if (Rst)
                            btnMenu08.Enabled = true;
                        else btnMenu08.Enabled = false;
                    }

                    if (Cnt == 9)
                    {
                        btnMenu09.Text = Rd2["NameGhaza"].ToString();
                        btnMenu09.Visible = true;
                        if (Rst)
                            btnMenu09.Enabled = true;
                        else btnMenu09.Enabled = false;
                    }

                    if (Cnt == 10)
                    {
                        btnMenu10.Text = Rd2["NameGhaza"].ToString();
                        btnMenu10.Visible = true;
                        if (Rst)
                            btnMenu10.Enabled = true;
                        else btnMenu10.Enabled = false;
                    }

                    if (Cnt == 11)
                    {
                        btnMenu11.Text = Rd2["NameGhaza"].ToString();
                        btnMenu11.Visible = true;
                        if (Rst)
                            btnMenu11.Enabled = true;
                        else btnMenu11.Enabled = false;
                    }

                    if (Cnt == 12)
                    {
                        btnMenu12.Text = Rd2["NameGhaza"].ToString();
                        btnMenu12.Visible = true;
                        if (Rst)
                            btnMenu12.Enabled = true;
                        else btnMenu12.Enabled = false;
                    }

                    if (Cnt == 13)
                    {
                        btnMenu13.Text = Rd2["NameGhaza"].ToString();
                        btnMenu13.Visible = true;
                        if (Rst)
                            btnMenu13.Enabled = true;
                        else btnMenu13.Enabled = false;
                    }

                    if (Cnt == 14)
                    {
                        btnMenu14.Text = Rd2["NameGhaza"].ToString();
                        btnMenu14.Visible = true;
                        if (Rst)
                            btnMenu14.Enabled = true;
                        else btnMenu14.Enabled = false;
                    }

                    if (Cnt == 15)
                    {
                        btnMenu15.Text = Rd2["NameGhaza"].ToString();
                        btnMenu15.Visible = true;
                        if (Rst)
                            btnMenu15.Enabled = true;
                        else btnMenu15.Enabled = false;
                    }

                    if (Cnt == 16)
                    {
                        btnMenu16.Text = Rd2["NameGhaza"].ToString();
                        btnMenu16.Visible = true;
                        if (Rst)
                            btnMenu16.Enabled = true;
                        else btnMenu16.Enabled = false;
                    }

                    if (Cnt == 17)
                    {
                        btnMenu17.Text = Rd2["NameGhaza"].ToString();
                        btnMenu17.Visible = true;
                        if (Rst)
                            btnMenu17.Enabled = true;
                        else btnMenu17.Enabled = false;
                    }

                    if (Cnt == 18)
                    {
                        btnMenu18.Text = Rd2["NameGhaza"].ToString();
                        btnMenu18.Visible = true;
                        if (Rst)
                            btnMenu18.Enabled = true;
                        else btnMenu18.Enabled = false;
                    }

                    if (Cnt == 19)
                    {
                        btnMenu19.Text = Rd2["NameGhaza"].ToString();
                        btnMenu19.Visible = true;
                        if (Rst)
                            btnMenu19.Enabled = true;
                        else btnMenu19.Enabled = false;
                    }

                    if (Cnt == 20)
                    {
                        btnMenu20.Text = Rd2["NameGhaza"].ToString();
                        btnMenu20.Visible = true;
                        if (Rst)
                            btnMenu20.Enabled = true;
                        else btnMenu20.Enabled = false;
                    }

                    if (Cnt == 21)
                    {
                        btnMenu21.Text = Rd2["NameGhaza"].ToString();
                        btnMenu21.Visible = true;
                        if (Rst)
                            btnMenu21.Enabled = true;
                        else btnMenu21.Enabled = false;
                    }

                    if (Cnt == 22)
                    {
                        btnMenu22.Text = Rd2["NameGhaza"].ToString();
                        btnMenu22.Visible = true;
                        if (Rst)
                            btnMenu22.Enabled = true;
                        else btnMenu22.Enabled = false;
                    }

                    if (Cnt == 23)
                    {
                        btnMenu23.Text = Rd2["NameGhaza"].ToString();
                        btnMenu23.Visible = true;
                        if (Rst)
                            btnMenu23.Enabled = true;
                        else btnMenu23.Enabled = false;
                    }

                    if (Cnt == 24)
                    {
                        btnMenu24.Text = Rd2["NameGhaza"].ToString();
                        btnMenu24.Visible = true;
                        if (Rst)
                            btnMenu24.Enabled = true;
                        else btnMenu24.Enabled = false;
                    }

                    if (Cnt == 25)
                    {
                        btnMenu25.Text = Rd2["NameGhaza"].ToString();
                        btnMenu25.Visible = true;
                        if (Rst)
                            btnMenu25.Enabled = true;
                        else btnMenu25.Enabled = false;
                    }

                    if (Cnt == 26)
                    {
                        btnMenu26.Text = Rd2["NameGhaza"].ToString();
                        btnMenu26.Visible = true;
                        if (Rst)
                            btnMenu26.Enabled = true;
                        else btnMenu26.Enabled = false;
                    }

                    if (Cnt == 27)
                    {
                        btnMenu27.Text = Rd2["NameGhaza"].ToString();
                        btnMenu27.Visible = true;
                        if (Rst)
                            btnMenu27.Enabled = true;
                        else btnMenu27.Enabled = false;
                    }

                    if (Cnt == 28)
                    {
                        btnMenu28.Text = Rd2["NameGhaza"].ToString();
                        btnMenu28.Visible = true;
                        if (Rst)
                            btnMenu28.Enabled = true;
                        else btnMenu28.Enabled = false;
                    }

                    if (Cnt == 29)
                    {
                        btnMenu29.Text = Rd2["NameGhaza"].ToString();
                        btnMenu29.Visible = true;
                        if (Rst)
                            btnMenu29.Enabled = true;
                        else btnMenu29.Enabled = false;
                    }

                    if (Cnt == 30)
                    {
                        btnMenu30.Text = Rd2["NameGhaza"].ToString();
                        btnMenu30.Visible = true;
                        if (Rst)
                            btnMenu30.Enabled = true;
                        else btnMenu30.Enabled = false;
                    }

                    if (Cnt == 31)
                    {
                        btnMenu31.Text = Rd2["NameGhaza"].ToString();
                        btnMenu31.Visible = true;
                        if (Rst)
                            btnMenu31.Enabled = true;
                        else btnMenu31.Enabled = false;
                    }

                    if (Cnt == 32)
                    {
                        btnMenu32.Text = Rd2["NameGhaza"].ToString();
                        btnMenu32.Visible = true;
                        if (Rst)
                            btnMenu32.Enabled = true;
                        else btnMenu32.Enabled = false;
                    }

                    if (Cnt == 33)
                    {
                        btnMenu33.Text = Rd2["NameGhaza"].ToString();
                        btnMenu33.Visible = true;
                        if (Rst)
                            btnMenu33.Enabled = true;
                        else btnMenu33.Enabled = false;
                    }

                }
                Rd2.Close();

            }
            Cmd.Dispose();


        }
        private void FillGridDesc(int ValCodeGhaza)
        {
            SqlCommand Cmd = new SqlCommand();
            string SelectQuery = "";
            string StrSerch = "";
            StrSerch = " Where ItemFound = 1 ";
            StrSerch = StrSerch + " And Olaviyat = " + ValCodeGhaza.ToString();
            SelectQuery = "Select * From Res_Item " + StrSerch + " Order By StrDesc";
            Cmd = new SqlCommand(SelectQuery, VarPublic.conPublic);
            SqlDataAdapter SqlDataAdapter1 = new SqlDataAdapter();
            DataTable DataTable1 = new DataTable();
            SqlDataAdapter1.SelectCommand = (Cmd);
            SqlDataAdapter1.Fill(DataTable1);
            BindingSource BindingSource1 = new BindingSource();
            BindingSource1.DataSource = (DataTable1);
            GridDesc.DataSource = (BindingSource1);
            if (DataTable1.Rows.Count == 0)
            {
                StrSerch = " Where ItemFound = 1 ";
                StrSerch += " And Olaviyat = 0";
                SelectQuery = "Select * From Res_Item " + StrSerch + " Order By StrDesc";
                Cmd = new SqlCommand(SelectQuery, VarPublic.conPublic);
                SqlDataAdapter1 = new SqlDataAdapter();
                DataTable1 = new DataTable();
                SqlDataAdapter1.SelectCommand = (Cmd);
                SqlDataAdapter1.Fill(DataTable1);
                BindingSource BindingSource3 = new BindingSource();
                BindingSource3.DataSource = (DataTable1);
                GridDesc.DataSource = (BindingSource3);
            }
            GridDesc.Columns["StrDesc"].HeaderText = "شرح";
            GridDesc.Columns["StrDesc"].Width = 190;
            GridDesc.Columns["IdDesc"].Visible = false;
            GridDesc.Columns["Olaviyat"].Visible = false;
            GridDesc.Columns["ItemFound"].Visible = false;
            Cmd.Dispose();

        }
        private void FillPeyk()
        {
            SqlCommand Cmd = new SqlCommand();
            string SelectQuery = "";
            string StrSerch = "";
            StrSerch = " Where chkRaked = 0 ";
            StrSerch += " And cmbSemat =N'پیک موتوری'";
            SelectQuery = "Select * From tbl_Driver " + StrSerch + " Order By CodeDriver";
            Cmd = new SqlCommand(SelectQuery, VarPublic.conPublic);
            SqlDataReader Rd2;

            Rd2 = Cmd.ExecuteReader();
            System.Int16 Cnt = 1;
            while (Rd2.Read())
            {
                if (Cnt == 1)
                {
                    btnPeyk01.Text = Rd2["NameDriver"].ToString();
                    txtIdP01.Text = Rd2["CodeDriver"].ToString();
                    btnPeyk01.Visible = true;
                }
                if (Cnt == 2)
                {
                    btnPeyk02.Text = Rd2["NameDriver"].ToString();
                    txtIdP02.Text = Rd2["CodeDriver"].ToString();
                    btnPeyk02.Visible = true;
                }
                if (VarPublic.SoftLicens != "Free")
                {
                    if (Cnt == 3)
                    {
                        btnPeyk03.Text = Rd2["NameDriver"].ToString();
                        txtIdP03.Text = Rd2["CodeDriver"].ToString();
                        btnPeyk03.Visible = true;
                    }

                    if (Cnt == 4)
                    {
                        btnPeyk04.Text = Rd2["NameDriver"].ToString();
                        txtIdP04.Text = Rd2["CodeDriver"].ToString();
                        btnPeyk04.Visible = true;
                    }

                    if (Cnt == 5)
                    {
                        btnPeyk05.Text = Rd2["NameDriver"].ToString();
                        txtIdP05.Text = Rd2["CodeDriver"].ToString();
                        btnPeyk05.Visible = true;
                    }

                    if (Cnt == 6)
                    {
                        btnPeyk06.Text = Rd2["NameDriver"].ToString();
                        txtIdP06.Text = Rd2["CodeDriver"].ToString();
                        btnPeyk06.Visible = true;
                    }

                    if (Cnt == 7)
                    {
                        btnPeyk07.Text = Rd2["NameDriver"].ToString();
                        txtIdP07.Text = Rd2["CodeDriver"].ToString();
                        btnPeyk07.Visible = true;
                    }

                    if (Cnt == 8)
                    {
                        btnPeyk08.Text = Rd2["NameDriver"].ToString();
                        txtIdP08.Text = Rd2["CodeDriver"].ToString();
                        btnPeyk08.Visible = true;
                    }
                }
                Cnt++;
            }
            Rd2.Close();
            Cmd.Dispose();


        }

    }
}
