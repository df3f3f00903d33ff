using System.Windows.Forms;

namespace BrameZa
{
    partial class FrmTablet
    {
        private void FillGridDasteh()
        {

            con = new System.Data.SqlClient.SqlConnection();
            con.ConnectionString = BrameZa.VarPublic.StrConnection;
            con.Open();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();


            string strSql = "";
            strSql = "SELECT Res_tblTypeMenu.IdMenu, Res_tblTypeMenu.TypeMenu, COUNT(dbo.Res_tblGhaza.IdGhaza) AS CountMenu " +
                     "FROM Res_tblGhaza INNER JOIN " +
                     " Res_tblTypeMenu ON Res_tblGhaza.CodeMenu = Res_tblTypeMenu.IdMenu " +
                     " WHERE (Res_tblTypeMenu.chkRaked = 0)" +
                     "  GROUP BY Res_tblTypeMenu.IdMenu, Res_tblTypeMenu.TypeMenu, Res_tblTypeMenu.Olaviyat " +
                     " ORDER BY Res_tblTypeMenu.Olaviyat";


            cmd = new System.Data.SqlClient.SqlCommand(strSql, con);


            VisibleDasteh();
            System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader();
            int i = 1;
            while (reader.Read())
            {
                if (i == 1 + PageDasteh)
                {
                    btnDasteh01.Visible = true;
                    btnDasteh01.Text = reader["TypeMenu"].ToString();
                    txtD01.Text = reader["IdMenu"].ToString();
                }
                if (i == 2 + PageDasteh)
                {
                    btnDasteh02.Visible = true;
                    btnDasteh02.Text = reader["TypeMenu"].ToString();
                    txtD02.Text = reader["IdMenu"].ToString();
                }
                if (i == 3 + PageDasteh)
                {
                    btnDasteh03.Visible = true;
                    btnDasteh03.Text = reader["TypeMenu"].ToString();
                    txtD03.Text = reader["IdMenu"].ToString();
                }
                if (i == 4 + PageDasteh)
                {
                    btnDasteh04.Visible = true;
                    btnDasteh04.Text = reader["TypeMenu"].ToString();
                    txtD04.Text = reader["IdMenu"].ToString();
                }
                if (i == 5 + PageDasteh)
                {
                    btnDasteh05.Visible = true;
                    btnDasteh05.Text = reader["TypeMenu"].ToString();
                    txtD05.Text = reader["IdMenu"].ToString();
                }
                if (i == 6 + PageDasteh)
                {
                    btnDasteh06.Visible = true;
                    btnDasteh06.Text = reader["TypeMenu"].ToString();
                    txtD06.Text = reader["IdMenu"].ToString();
                }
                if (i == 7 + PageDasteh)
                {
                    btnDasteh07.Visible = true;
                    btnDasteh07.Text = reader["TypeMenu"].ToString();
                    txtD07.Text = reader["IdMenu"].ToString();
                }
                if (i == 8 + PageDasteh)
                {
                    btnDasteh08.Visible = true;
                    btnDasteh08.Text = reader["TypeMenu"].ToString();
                    txtD08.Text = reader["IdMenu"].ToString();
                }
                if (i == 9 + PageDasteh)
                {
                    btnDasteh09.Visible = true;
                    btnDasteh09.Text = reader["TypeMenu"].ToString();
                    txtD09.Text = reader["IdMenu"].ToString();
                }
                if (i == 10 + PageDasteh)
                {
                    btnDasteh10.Visible = true;
                    btnDasteh10.Text = reader["TypeMenu"].ToString();
                    txtD10.Text = reader["IdMenu"].ToString();
                }
                i++;
            }
            if (i > 10)
            {
                btnNextD.Enabled = true;
            }
            if (PageDasteh > 0) btnPervD.Enabled = true; else btnPervD.Enabled = false;

            con.Close();
        }


        private void FillGridDesc(int ValCodeGhaza)
        {

            con = new System.Data.SqlClient.SqlConnection();
            con.ConnectionString = BrameZa.VarPublic.StrConnection;
            con.Open();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();


            string strSql = "";
            string Filter = "";

            Filter = " Where ItemFound = 1 ";
            Filter = Filter + " And Olaviyat = " + ValCodeGhaza.ToString();

            strSql = "Select * From Res_Item " + Filter + " Order By StrDesc";
            cmd = new System.Data.SqlClient.SqlCommand(strSql, con);
            System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.DataTable dt = new System.Data.DataTable();

            adp.SelectCommand = cmd;
            adp.Fill(dt);

            BindingSource bind = new BindingSource();
            bind.DataSource = dt;
            GridDesc.DataSource = bind;


            if (dt.Rows.Count == 0)
            {

                Filter = " Where ItemFound = 1 ";
                Filter += " And Olaviyat = 0";

                strSql = "Select * From Res_Item " + Filter + " Order By StrDesc";
                cmd = new System.Data.SqlClient.SqlCommand(strSql, con);
                adp = new System.Data.SqlClient.SqlDataAdapter();
                dt = new System.Data.DataTable();

                adp.SelectCommand = cmd;
                adp.Fill(dt);

                bind = new BindingSource();
                bind.DataSource = dt;
                GridDesc.DataSource = bind;
            }


            GridDesc.Columns["StrDesc"].HeaderText = "شرح";
            GridDesc.Columns["StrDesc"].Width = 190;
            GridDesc.Columns["IdDesc"].Visible = false;
            GridDesc.Columns["Olaviyat"].Visible = false;
            GridDesc.Columns["ItemFound"].Visible = false;




            con.Close();
        }
        private void FillGridMenu(int ValCodeDasteh)
        {
            NumberDasteh = ValCodeDasteh;
            con = new System.Data.SqlClient.SqlConnection();
            con.ConnectionString = BrameZa.VarPublic.StrConnection;
            con.Open();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();


            string strSql = "";
            string Filter = "";


            if (PageMenu == 0) Filter = Filter + " Where (Num > 0 and Num < 21)";
            if (PageMenu == 1) Filter = Filter + " Where (Num > 20 and Num < 41)";


            strSql = " Select * from" +
                     "(Select row_number() over(order by OlaviyatGhaza) as Num ,*  from Res_tblGhaza Where NamayeshMenu = 0 And CodeMenu = " + ValCodeDasteh.ToString() + ") Table_name " +
                     Filter;

            cmd = new System.Data.SqlClient.SqlCommand(strSql, con);
            VisibleMenu();


            int i = 0;
            System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader();

            bool FlagMojodi = true;

            while (reader.Read())
            {
                i++;
                txtMID[i] = reader["IdGhaza"].ToString();
                txtMCur[i] = reader["MablaghGhaza"].ToString();
                txtMChap[i] = reader["GroupChap"].ToString();
                txtMTakhfif[i] = reader["DarsadTakhfif"].ToString();
                chkNoTakhfifM[i] = reader["chkNoTakhfif"].ToString();
                chkNoMaliyatM[i] = reader["chkNoMaliyat"].ToString();

                if (FlagCheckTolid)
                {

                    double mMojodi = ClassTolidCheck.MojodiTolid(System.Convert.ToDouble(txtMID[i]), DateFactor.Text);
                    txtMMojodi[i] = mMojodi.ToString();

                    if (FlagNoMojodiNoForosh)
                    {
                        if (mMojodi > 0) FlagMojodi = true; else FlagMojodi = false;
                    }
                }

                if (i == 1)
                {
                    btnMenu01.Text = reader["NameGhaza"].ToString();
                    txtMID01.Text = reader["IdGhaza"].ToString();
                    txtMCur01.Text = reader["MablaghGhaza"].ToString();
                    btnMenu01.Visible = true;

                    if (FlagMojodi)
                        btnMenu01.Enabled = true;
                    else
                    {
                        btnMenu01.Enabled = false;
                    }
                }
                if (i == 2)
                {
                    btnMenu02.Text = reader["NameGhaza"].ToString();
                    txtMID02.Text = reader["IdGhaza"].ToString();
                    txtMCur02.Text = reader["MablaghGhaza"].ToString();
                    btnMenu02.Visible = true;

                    if (FlagMojodi)
                        btnMenu02.Enabled = true;
                    else
                    {
                        btnMenu02.Enabled = false;
                    }
                }
                if (i == 3)
                {
                    btnMenu03.Text = reader["NameGhaza"].ToString();
                    txtMID03.Text = reader["IdGhaza"].ToString();
                    txtMCur03.Text = reader["MablaghGhaza"].ToString();
                    btnMenu03.Visible = true;

                    if (FlagMojodi)
                        btnMenu03.Enabled = true;
                    else
                    {
                        btnMenu03.Enabled = false;
                    }
                }
                if (i == 4)
                {
                    btnMenu04.Text = reader["NameGhaza"].ToString();
                    txtMID04.Text = reader["IdGhaza"].ToString();
                    txtMCur04.Text = reader["MablaghGhaza"].ToString();
                    btnMenu04.Visible = true;

                    if (FlagMojodi)
                        btnMenu04.Enabled = true;
                    else
                    {
                        btnMenu04.Enabled = false;
                    }
                }
                if (i == 5)
                {
                    btnMenu05.Text = reader["NameGhaza"].ToString();
                    txtMID05.Text = reader["IdGhaza"].ToString();
                    txtMCur05.Text = reader["MablaghGhaza"].ToString();
                    btnMenu05.Visible = true;

                    if (FlagMojodi)
                        btnMenu05.Enabled = true;
                    else
                    {
                        btnMenu05.Enabled = false;
                    }
                }
                if (i == 6)
                {
                    btnMenu06.Text = reader["NameGhaza"].ToString();
                    txtMID06.Text = reader["IdGhaza"].ToString();
                    txtMCur06.Text = reader["MablaghGhaza"].ToString();
                    btnMenu06.Visible = true;

                    if (FlagMojodi)
                        btnMenu06.Enabled = true;
                    else
                    {
                        btnMenu06.Enabled = false;
                    }
                }
                if (i == 7)
                {
                    btnMenu07.Text = reader["NameGhaza"].ToString();
                    txtMID07.Text = reader["IdGhaza"].ToString();
                    txtMCur07.Text = reader["MablaghGhaza"].ToString();
                    btnMenu07.Visible = true;

                    if (FlagMojodi)
                        btnMenu07.Enabled = true;
                    else
                    {
                        btnMenu07.Enabled = false;
                    }
                }
                if (i == 8)
                {
                    btnMenu08.Text = reader["NameGhaza"].ToString();
                    txtMID08.Text = reader["IdGhaza"].ToString();
                    txtMCur08.Text = reader["MablaghGhaza"].ToString();
                    btnMenu08.Visible = true;

                    if (FlagMojodi)
                        btnMenu08.Enabled = true;
                    else
                    {
                        btnMenu08.Enabled = false;
                    }
                }
                if (i == 9)
                {
                    btnMenu09.Text = reader["NameGhaza"].ToString();
                    txtMID09.Text = reader["IdGhaza"].ToString();
                    txtMCur09.Text = reader["MablaghGhaza"].ToString();
                    btnMenu09.Visible = true;

                    if (FlagMojodi)
                        btnMenu09.Enabled = true;
                    else
                    {
                        btnMenu09.Enabled = false;
                    }
                }
                if (i == 10)
                {
                    btnMenu10.Text = reader["NameGhaza"].ToString();
                    txtMID10.Text = reader["IdGhaza"].ToString();
                    txtMCur10.Text = reader["MablaghGhaza"].ToString();
                    btnMenu10.Visible = true;

                    if (FlagMojodi)
                        btnMenu10.Enabled = true;
                    else
                    {
                        btnMenu10.Enabled = false;
                    }
                }
                if (i == 11)
                {
                    btnMenu11.Text = reader["NameGhaza"].ToString();
                    txtMID11.Text = reader["IdGhaza"].ToString();
                    txtMCur11.Text = reader["MablaghGhaza"].ToString();
                    btnMenu11.Visible = true;

                    if (FlagMojodi)
                        btnMenu11.Enabled = true;
                    else
                    {
                        btnMenu11.Enabled = false;
                    }
                }
                if (i == 12)
                {
                    btnMenu12.Text = reader["NameGhaza"].ToString();
                    txtMID12.Text = reader["IdGhaza"].ToString();
                    txtMCur12.Text = reader["MablaghGhaza"].ToString();
                    btnMenu12.Visible = true;

                    if (FlagMojodi)
                        btnMenu12.Enabled = true;
                    else
                    {
                        btnMenu12.Enabled = false;
                    }
                }
                if (i == 13)
                {
                    btnMenu13.Text = reader["NameGhaza"].ToString();
                    txtMID13.Text = reader["IdGhaza"].ToString();
                    txtMCur13.Text = reader["MablaghGhaza"].ToString();
                    btnMenu13.Visible = true;

                    if (FlagMojodi)
                        btnMenu13.Enabled = true;
                    else
                    {
                        btnMenu13.Enabled = false;
                    }
                }
                if (i == 14)
                {
                    btnMenu14.Text = reader["NameGhaza"].ToString();
                    txtMID14.Text = reader["IdGhaza"].ToString();
                    txtMCur14.Text = reader["MablaghGhaza"].ToString();
                    btnMenu14.Visible = true;

                    if (FlagMojodi)
                        btnMenu14.Enabled = true;
                    else
                    {
                        btnMenu14.Enabled = false;
                    }
                }
                if (i == 15)
                {
                    btnMenu15.Text = reader["NameGhaza"].ToString();
                    txtMID15.Text = reader["IdGhaza"].ToString();
                    txtMCur15.Text = reader["MablaghGhaza"].ToString();
                    btnMenu15.Visible = true;

                    if (FlagMojodi)
                        btnMenu15.Enabled = true;
                    else
                    {
                        btnMenu15.Enabled = false;
                    }
                }
                if (i == 16)
                {
                    btnMenu16.Text = reader["NameGhaza"].ToString();
                    txtMID16.Text = reader["IdGhaza"].ToString();
                    txtMCur16.Text = reader["MablaghGhaza"].ToString();
                    btnMenu16.Visible = true;

                    if (FlagMojodi)
                        btnMenu16.Enabled = true;
                    else
                    {
                        btnMenu16.Enabled = false;
                    }
                }
                if (i == 17)
                {
                    btnMenu17.Text = reader["NameGhaza"].ToString();
                    txtMID17.Text = reader["IdGhaza"].ToString();
                    txtMCur17.Text = reader["MablaghGhaza"].ToString();
                    btnMenu17.Visible = true;

                    if (FlagMojodi)
                        btnMenu17.Enabled = true;
                    else
                    {
                        btnMenu17.Enabled = false;
                    }
                }
                if (i == 18)
                {
                    btnMenu18.Text = reader["NameGhaza"].ToString();
                    txtMID18.Text = reader["IdGhaza"].ToString();
                    txtMCur18.Text = reader["MablaghGhaza"].ToString();
                    btnMenu18.Visible = true;

                    if (FlagMojodi)
                        btnMenu18.Enabled = true;
                    else
                    {
                        btnMenu18.Enabled = false;
                    }
                }
                if (i == 19)
                {
                    btnMenu19.Text = reader["NameGhaza"].ToString();
                    txtMID19.Text = reader["IdGhaza"].ToString();
                    txtMCur19.Text = reader["MablaghGhaza"].ToString();
                    btnMenu19.Visible = true;

                    if (FlagMojodi)
                        btnMenu19.Enabled = true;
                    else
                    {
                        btnMenu19.Enabled = false;
                    }
                }
                if (i == 20)
                {
                    btnMenu20.Text = reader["NameGhaza"].ToString();
                    txtMID20.Text = reader["IdGhaza"].ToString();
                    txtMCur20.Text = reader["MablaghGhaza"].ToString();
                    btnMenu20.Visible = true;

                    if (FlagMojodi)
                        btnMenu20.Enabled = true;
                    else
                    {
                        btnMenu20.Enabled = false;
                    }
                }
            }
            con.Close();
        }
    }
}
