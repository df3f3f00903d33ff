/*
 * Queues outgoing SMS messages and starts an external sending executable from the application's
 * startup folder. Settings are read from ResSmsSet and company details from CompanyBaseInfo into
 * static fields, and InsertSmsSql reloads both on every call. The message text is then built from
 * a template chosen by CodeErsal and written as a row to a queue table. The stored delivery method
 * (cmbRavesh) decides both which table gets the row, in SQL Server or in a local Access file, and
 * which executable CallAppSMS starts.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace BrameZa
{
    class InsertSms
    {
        /// <summary>
        /// Filled by CallSettingSms. They keep their last values between calls, and also when
        /// ResSmsSet has no rows.
        /// </summary>
        static bool FlagchkSmsOn = false, FlagchkSmsFactor = false, FlagchkSmsEshterak = false, FlagchkItemFactor = false,
        FlagchkCurFactor = false, FlagchkNameRes = false, FlagchkSmsPeyk = false, FlagchkDelFactor = false, FlagchkEdit = false;
        /// <summary>
        /// StrRaveshErsaleSMS holds the delivery-method text that both CallAppSMS and InsertSmsSql
        /// branch on. The StrBase fields come from CallBaseInfo.
        /// </summary>
        static string StrtxtDescMoshtarak = "", StrtxtDescPeyk = "", StrtxtTimeAs = "", StrtxtTimeTa = "", StrtxtDescThanks = "", StrBasetxtName = "", StrBasetxtWebSite = "", strBasetxtAddress = "", StrBasetxtMobile = "", StrBasetxtTel = "", StrRaveshErsaleSMS = "";

        /// <summary>
        /// Reloads the settings first so the choice follows the current cmbRavesh value. The first
        /// two method literals start one executable. The access-panel literal, the modem literal
        /// and any other value, including an empty one after a failed load, all start the second
        /// executable.
        /// </summary>
        public static void CallAppSMS()
        {
            CallSettingSms();
            try
            {
                if (StrRaveshErsaleSMS == "پنل پیامک" || StrRaveshErsaleSMS == "کاوه نگار")
                {
                    System.Diagnostics.Process.Start(Application.StartupPath + "\\ZendeTec.exe");
                }
                else if (StrRaveshErsaleSMS == "پنل اکسس")
                {
                    System.Diagnostics.Process.Start(Application.StartupPath + "\\PeltavexSmsService.exe");
                }
                else if (StrRaveshErsaleSMS == "مودم کام ساز")
                {
                    System.Diagnostics.Process.Start(Application.StartupPath + "\\PeltavexSmsService.exe");
                }
                else
                {
                    System.Diagnostics.Process.Start(Application.StartupPath + "\\PeltavexSmsService.exe");
                }
            }
            catch (Exception )
            {
                // Any failure of Process.Start, such as a missing file, shows this message and
                // nothing else. The caller gets no result.
                MessageBox.Show("خطا در اجرای فایل ارسال پیامک");
            }

        }

        /// <summary>
        /// Reads every row of ResSmsSet on its own connection built from VarPublic.StrConnection,
        /// so conPublic is not used. With several rows, the last row's values win. A NULL flag
        /// column makes Convert.ToBoolean throw InvalidCastException, which is not caught here.
        /// </summary>
        private static void CallSettingSms()
        {
            SqlConnection dbConection = null;
            SqlDataReader dbRead = null;
            try
            {
                using (dbConection = new SqlConnection(VarPublic.StrConnection))
                {
                    string Str = "Select * From ResSmsSet";
                    using (SqlCommand dbCommand = new SqlCommand(Str, dbConection))
                    {
                        dbConection.Open();
                        dbRead = dbCommand.ExecuteReader();
                        if (dbRead.HasRows == true)
                        {
                            while (dbRead.Read())
                            {
                                FlagchkSmsOn = Convert.ToBoolean(dbRead["chkSmsOn"]);
                                FlagchkSmsFactor = Convert.ToBoolean(dbRead["chkSmsFactor"]);
                                FlagchkSmsEshterak = Convert.ToBoolean(dbRead["chkSmsEshterak"]);
                                FlagchkItemFactor = Convert.ToBoolean(dbRead["chkItemFactor"]);
                                FlagchkCurFactor = Convert.ToBoolean(dbRead["chkCurFactor"]);
                                FlagchkNameRes = Convert.ToBoolean(dbRead["chkNameRes"]);
                                FlagchkSmsPeyk = Convert.ToBoolean(dbRead["chkSmsPeyk"]);
                                FlagchkDelFactor = Convert.ToBoolean(dbRead["chkDelFactor"]);
                                FlagchkEdit = Convert.ToBoolean(dbRead["chkEdit"]);

                                StrtxtDescPeyk = dbRead["txtDescPeyk"].ToString();
                                StrtxtTimeAs = dbRead["txtTimeAs"].ToString();
                                StrtxtTimeTa = dbRead["txtTimeTa"].ToString();
                                StrtxtDescMoshtarak = dbRead["txtDescEshterak"].ToString();
                                StrRaveshErsaleSMS = dbRead["cmbRavesh"].ToString();
                                StrtxtDescThanks = dbRead["txtDescYadavari"].ToString();
                            }
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
            }
            finally
            {
                if (dbConection != null)
                    dbConection.Close();
                if (dbRead != null)
                    dbRead.Close();
            }
        }

        /// <summary>
        /// Works the same way as CallSettingSms but reads CompanyBaseInfo. Of its values, only
        /// StrBasetxtName and StrBasetxtTel are added to messages in this class.
        /// </summary>
        private static void CallBaseInfo()
        {
            SqlConnection dbConection = null;
            SqlDataReader dbRead = null;
            string Str = "Select * From CompanyBaseInfo";
            try
            {
                using (dbConection = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand dbCommand = new SqlCommand(Str, dbConection))
                    {
                        dbConection.Open();
                        dbRead = dbCommand.ExecuteReader();
                        if (dbRead.HasRows == true)
                        {
                            while (dbRead.Read())
                            {
                                StrBasetxtName = dbRead["txtName"].ToString();
                                StrBasetxtMobile = dbRead["txtMobile"].ToString();
                                StrBasetxtTel = dbRead["txtTel"].ToString();
                                StrBasetxtWebSite = dbRead["txtWebSite"].ToString();
                                strBasetxtAddress = dbRead["txtAddress"].ToString();
                            }
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (dbConection != null)
                    dbConection.Close();
                if (dbRead != null)
                    dbRead.Close();
            }
        }
        
        /// <summary>
        /// Builds the message text and queues it. It returns true once the row is inserted, and
        /// false when the delivery method is not recognised or a SqlException occurs. Templates are
        /// applied only when SMS is on and either chkSmsEshterak or chkSmsPeyk is set; otherwise
        /// DescSMS is kept as given. A CodeErsal value with no branch, such as 3, also keeps
        /// DescSMS.
        /// </summary>
        public static bool InsertSmsSql(string NumberSMS, string DescSMS, bool IsKhadamati, string NameM, string CodeM, int CodeErsal, string StrCur, string[] StrOther)
        {
            string StrDesc = DescSMS;
            try
            {

                #region Insert
                // Both loaders run on every call, so changed settings take effect at once. Their
                // errors appear as message boxes and do not stop this method.
                CallSettingSms();
                CallBaseInfo();

                if (FlagchkSmsOn == true && (FlagchkSmsEshterak == true || FlagchkSmsPeyk == true))
                {
                    if (CodeErsal == 1)
                    {
                        // CodeErsal 1 uses the subscription template, replacing {a} with NameM and
                        // {b} with CodeM. For example, "{a} / {b}" with NameM "N" and CodeM "12"
                        // becomes "N / 12". An empty template falls back to a fixed text
                        // containing CodeM.
                        if (StrtxtDescMoshtarak == "")
                        {
                            StrDesc = "مشترک گرامی با تشکر از اینکه ما را انتخاب کرده اید کد اشتراک شما " + Environment.NewLine + CodeM + Environment.NewLine + " می باشد";
                        }
                        else
                        {
                            StrDesc = StrtxtDescMoshtarak.Replace("{a}", NameM);
                            StrDesc = StrDesc.Replace("{b}", CodeM);
                        }
                    }
                    if (CodeErsal == 2)
                    {
                        // If there is no stored template, CodeErsal 2 keeps DescSMS and appends
                        // the amount only when chkCurFactor is set. If a template exists, only {a}
                        // is replaced and no amount is appended.
                        if (StrtxtDescThanks == "")
                        {
                            if (FlagchkCurFactor == true)
                            {
                                StrDesc = StrDesc + Environment.NewLine + " مبلغ فاکتور:" + StrCur;
                            }
                        }
                        else
                        {
                            StrDesc = StrtxtDescThanks.Replace("{a}", NameM);
                        }
                    }
                    // CodeErsal 4 and 5 use the caller's DescSMS as the template, not a stored
                    // setting. An empty DescSMS gets a fixed text.
                    if (CodeErsal == 5 || CodeErsal == 4)
                    {
                        if (DescSMS == "")
                        {
                            StrDesc = "مشترک گرامی از خریدتان سپاسگزاریم؛ فاکتور شما تحویل پیک گردید";
                        }
                        else
                        {
                            StrDesc = DescSMS.Replace("{a}", NameM);
                            StrDesc = StrDesc.Replace("{b}", CodeM);
                        }
                    }
                    // When a stored template exists, CodeErsal 6 needs StrOther to have at least
                    // four entries: [0] fills {d}, [1] fills {i}, [2] fills {b} and [3] fills {t}.
                    // With fewer entries an IndexOutOfRangeException is thrown, and the
                    // SqlException handler does not catch it.
                    if (CodeErsal == 6)
                    {
                        if (StrtxtDescThanks == "")
                        {
                            if (FlagchkCurFactor == true)
                            {
                                StrDesc = StrDesc + Environment.NewLine + " مبلغ فاکتور:" + StrCur;
                            }
                        }
                        else
                        {
                            StrDesc = StrtxtDescThanks.Replace("{a}", NameM);
                            StrDesc = StrDesc.Replace("{b}", StrOther[2]);
                            StrDesc = StrDesc.Replace("{i}", StrOther[1]);
                            StrDesc = StrDesc.Replace("{d}", StrOther[0]);
                            StrDesc = StrDesc.Replace("{p}", StrCur);
                            StrDesc = StrDesc.Replace("{t}", StrOther[3]);
                        }
                    }
                    // CodeErsal 7 appends the amount when chkCurFactor is set, whether the peyk
                    // template was empty or not.
                    if (CodeErsal == 7)
                    {
                        if (StrtxtDescPeyk == "")
                        {
                            StrDesc = "مشترک گرامی از خریدتان سپاسگزاریم؛ فاکتور شما تحویل پیک گردید";
                        }
                        else
                        {
                            StrDesc = StrtxtDescPeyk.Replace("{a}", NameM);
                            StrDesc = StrDesc.Replace("{b}", CodeM);
                        }
                        if (FlagchkCurFactor == true)
                        {
                            StrDesc = StrDesc + Environment.NewLine + " مبلغ فاکتور:" + StrCur;
                        }
                    }
                    // CodeErsal 8 replaces placeholders directly in DescSMS: {a} with NameM, {p}
                    // with StrCur and {r} with CodeM.
                    if (CodeErsal == 8)
                    {
                        StrDesc = StrDesc.Replace("{a}", NameM);
                        StrDesc = StrDesc.Replace("{p}", StrCur);
                        StrDesc = StrDesc.Replace("{r}", CodeM);
                    }
                }

                // The company name and phone are appended on two new lines whenever chkNameRes is
                // set and the name is not empty, even when the SMS-on flag is off.
                if (FlagchkNameRes == true && StrBasetxtName != "")
                {
                    #region NameCompany
                    StrDesc = StrDesc + Environment.NewLine + StrBasetxtName + Environment.NewLine + StrBasetxtTel;
                    #endregion
                }

                #region Insert
                string StrTarikh = "";
                // The date comes from DatePersianToday.DateSabtData. The time is the local clock
                // in 24-hour HH:mm:ss.
                StrTarikh = DatePersianToday.DateSabtData();

                
                string dbCommand = "";
                // Each new row starts with FlagSend and FlagDelvery set to 0.
                dbCommand = "Insert Into Sms_SendSave(NumberSMS, DescSMS, DateSend, TimeSend, SoftWareName, UserForSMS, FlagSend, FlagDelvery, IsKhadamat)  Values(@NumberSMS, @DescSMS, @DateSend, @TimeSend, @SoftWareName, @UserForSMS, 0, 0, @IsKhadamat)";
                if (StrRaveshErsaleSMS == "پنل پیامک" || StrRaveshErsaleSMS == "کاوه نگار")
                {
                    // Uses the shared conPublic, which must already be open. IsKhadamat is stored
                    // only in this table.
                    using (SqlCommand dbCommand1 = new SqlCommand(dbCommand, VarPublic.conPublic))
                    {
                        dbCommand1.Parameters.AddWithValue("@NumberSMS", NumberSMS);
                        dbCommand1.Parameters.AddWithValue("@DescSMS", StrDesc);
                        dbCommand1.Parameters.AddWithValue("@DateSend", StrTarikh);
                        dbCommand1.Parameters.AddWithValue("@TimeSend", DateTime.Now.ToString("HH:mm:ss"));
                        dbCommand1.Parameters.AddWithValue("@SoftWareName", VarPublic.StrSoftName);
                        dbCommand1.Parameters.AddWithValue("@UserForSMS", VarPublic.StrUserName);
                        dbCommand1.Parameters.AddWithValue("@IsKhadamat", IsKhadamati);

                        dbCommand1.ExecuteNonQuery();
                        dbCommand1.Dispose();
                    }
                }
                else if (StrRaveshErsaleSMS == "پنل اکسس")
                {
                    // This Access table has no IsKhadamat column, so IsKhadamati is not stored for
                    // this method.
                    dbCommand = "Insert Into tbl_SMS_One(NumberSMS, DescSMS, DateSend, TimeSend, SoftWareName, UserForSMS, FlagSend, FlagDelvery)  Values(@NumberSMS, @DescSMS, @DateSend, @TimeSend, @SoftWareName, @UserForSMS, 0, 0)";

                    // Opens the Access file in the startup folder through the ACE OLE DB provider
                    // for this one insert. OleDb binds parameters by position, not by name, so the
                    // AddWithValue calls must stay in the same order as the VALUES list.
                    OleDbConnection dbConection1 = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source=" + System.Windows.Forms.Application.StartupPath + "\\PeltavexSMS.mdb");
                    OleDbCommand dbCommand1 = dbConection1.CreateCommand();
                    dbConection1.Open();

                    dbCommand1.CommandText = dbCommand;
                    dbCommand1.Parameters.AddWithValue("@NumberSMS", NumberSMS);
                    dbCommand1.Parameters.AddWithValue("@DescSMS", StrDesc);
                    dbCommand1.Parameters.AddWithValue("@DateSend", StrTarikh);
                    dbCommand1.Parameters.AddWithValue("@TimeSend", DateTime.Now.ToString("HH:mm:ss"));
                    dbCommand1.Parameters.AddWithValue("@SoftWareName", VarPublic.StrSoftName);
                    dbCommand1.Parameters.AddWithValue("@UserForSMS", VarPublic.StrUserName);

                    dbCommand1.ExecuteNonQuery();
                    // An OleDbException from this insert is not caught by the SqlException
                    // handler, so it reaches the caller instead of returning false.
                    dbConection1.Close();
                }
                else
                {
                    // Any other method text, including the modem literal that CallAppSMS accepts,
                    // is refused: nothing is queued and the method returns false.
                    MessageBox.Show("روش انتخابی برای ارسال پیامک صحیح نمی باشد");
                    return false;
                }
                #endregion
                #endregion
                return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
            }

        }

        public static void SendSmsToMelliPayamak(string[] Desc, string StrMobeilNumber, int CodePattern)
        {
            // Sends the Desc values with pattern CodePattern to StrMobeilNumber through the
            // generated SOAP client's SendByBaseNumber. This path does not use the queue tables or
            // the settings loaded above.
            SendSmsForMelliPayamak.SendSoapClient sms = new SendSmsForMelliPayamak.SendSoapClient();
            sms.SendByBaseNumber("<USERNAME>", "<PASSWORD>", Desc, StrMobeilNumber, CodePattern);
        }

        public static void SendSmsApiMelliPayamak(string[] Desc, string StrMobeilNumber, int CodePattern)
        {
        }

    }
}
