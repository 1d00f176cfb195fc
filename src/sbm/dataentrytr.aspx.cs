/*
 * Page code-behind where a logged-in reporter views and records a yearly Yes/No "waste given"
 * entry in `tbl_trtrafficcoll_b_trn`. `Page_Load` sends users without a LoginID to the login page.
 * On first load it sets the year box to the current year and calls `bindTRTrafficCollFrQry`, and
 * every handler that changes data calls that method again. Besides binding the grid, the method
 * shows or hides `btnAdd` and `btnTRMain` based on rows in `tbl_quarterlyrecvstatus` and rows
 * flagged `upd_flag`. Editing flows through `RowEditing`, then `RowUpdating` or
 * `RowCancelingEdit`, and the footer Save reaches `btnAdd_Click` through `RowCommand`. ViewState
 * "scflag" carries between postbacks whether data rows stay hidden.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Security.Cryptography;
using System.Data.SqlClient;
using MySqlConnector;
using sbm;

namespace sbm
{
    public partial class dataentrytr : System.Web.UI.Page
    {
        /// <summary>
        /// Users whose session usertype is "ro" never see `btnTRMain`. The null check keeps a
        /// missing usertype from throwing here.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            if (Session["usertype"] != null && Session["usertype"].ToString() == "ro")
            {
                btnTRMain.Visible = false;
            }
        }
        /// <summary>
        /// A single `SBMCore` per page instance runs every query in this class.
        /// </summary>
        SBMCore ObjSBMCore = new SBMCore();

        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a quoted SQL literal;
        /// for example, `a'b\c` becomes `a''b\\c`. A null value yields an empty string.
        /// </summary>
        private static string sqlEsc(string value)
        {
            if (value == null)
                return "";
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // `Redirect` with true ends the response, so nothing below runs for a user without a
            // session login.
            if (Session["LoginID"] == null)
            {
                Response.Redirect("sbmlogin.aspx", true);
            }
            else
            {

                    // The message label is cleared on every request, so a message only lasts for
                    // the request that set it.
                    lblLoadMessage.Text = "";
           
                // On postbacks the grid keeps its rows through view state. On first load "scflag"
                // must be set to 0 because `grdVwTRData_RowDataBound` calls `ToString` on it for
                // every data row.
                if (!IsPostBack)
                {
                    ViewState["scflag"] = 0;
                    TxtYearSearch.Text = DateTime.Now.ToString("yyyy");

                     bindTRTrafficCollFrQry();
                 }
            }


        }
        /// <summary>
        /// Appends `whereStr` unchanged after WHERE, so the caller passes a complete condition. The
        /// CASE maps wstcoll 'nd' or '' and 'N' to 'No' and 'Y' to 'Yes'; any other value has no
        /// matching branch and yields NULL. Any exception returns null and shows the error text.
        /// </summary>
        public DataTable getTRTrfCollDTFromQry(string whereStr)
        {
            DataTable dtTemp = null;
            string strsql = "";

            try
            {
                strsql = @"select a.*,case when(a.wstcoll='nd' or a.wstcoll='') then 'No' else case when(a.wstcoll='Y') then 'Yes' else case when(a.wstcoll='N') then 'No'end end end as wstcoll,b.uptown,b.idno as idno,b.wardno as wardno from tbl_trtrafficcoll_b_trn a left join m_bandtown b on a.reporter_id=b.bandid where " + whereStr;

                dtTemp = ObjSBMCore.getDataSetForTrans(strsql).Tables[0];
            }
            catch (Exception ex)
            {
                dtTemp = null;
                lblLoadMessage.Text = "Error:" + ex.Message;
            }
            return dtTemp;
        }
        public void bindTRTrafficCollFrQry()
        {
            DataTable dt;
            try
            {
                // Limits rows to the searched year and to the reporter whose trimmed, upper-cased
                // id equals `craess` applied to the login id. A non-numeric year makes
                // `Convert.ToInt32` throw, which the catch below reports.
                string wherestr = "  yr=" + Convert.ToInt32(TxtYearSearch.Text) + " and  upper(ltrim(rtrim(reporter_id)))=upper(craess('" + sqlEsc(Session["LoginID"].ToString()) + "'))";

                dt = getTRTrfCollDTFromQry(wherestr);
                // A null table means the query failed and its message is already shown.
                if (dt == null)
                    return;


                    // When there are no rows, the grid is not bound again. Non-"ro" users lose
                    // both buttons when a quarterly status row exists for the current month.
                    if (dt.Rows.Count == 0)
                    {
                        if (Session["usertype"].ToString() != "ro")
                        {
                            DataSet ds;
                            String mnthnow = System.DateTime.Now.ToString("yyyy-MM");

                            // The status row must match the reporter, the current "yyyy-MM" month
                            // and the quarter condition, and its evrybynd must not be 'N'.
                            string wherestrquarterly = " reporterid=craess('" + sqlEsc(Session["LoginID"].ToString()) + "') and mnthyr ='" + mnthnow + "' and quarter(curdate())+2=crqtr and evrybynd != 'N'";

                            string sqlstrquarterly = "select * from tbl_quarterlyrecvstatus where " + wherestrquarterly;
                            ds = ObjSBMCore.getDataSetForTrans(sqlstrquarterly);
                            if (ds != null && ds.Tables[0].Rows.Count != 0)
                            {
                                btnAdd.Visible = false;
                                btnTRMain.Visible = false;
                            }
                        }
                        return;
                    }
                    else
                    {



                        grdVwTRData.DataSource = dt;
                        grdVwTRData.DataBind();
                        // Non-"ro" users see `btnTRMain` only when a matching quarterly status row
                        // exists. If the query returns a null DataSet, the else branch shows the
                        // button.
                        if (Session["usertype"].ToString() != "ro")
                        {
                            string mnthnowUsr = System.DateTime.Now.ToString("yyyy-MM");

                            string strqry = "select * from tbl_quarterlyrecvstatus where reporterid=craess('" + sqlEsc(Session["LoginID"].ToString()) + "') and mnthyr ='" + mnthnowUsr + "'  and evrybynd != 'N' and quarter(curdate())+2=crqtr";


                            DataSet ds1 = ObjSBMCore.getDataSetForTrans(strqry);

                            if (ds1 != null && ds1.Tables[0].Rows.Count == 0)
                            {
                                btnTRMain.Visible = false;
                            }
                            else
                            {
                                btnTRMain.Visible = true;

                            }

                        }


                        DataSet ds2;


                        // Reuses the same year/reporter filter and narrows it to the current
                        // financial year and rows flagged upd_flag 'Y'. With no such rows,
                        // non-"ro" users lose both buttons.
                        string sqlstr2 = "select * from tbl_trtrafficcoll_b_trn where " + wherestr + "  and finyear=fnFinYearID() and upd_flag ='Y'";
                        ds2 = ObjSBMCore.getDataSetForTrans(sqlstr2);
                        if (ds2 != null && ds2.Tables[0].Rows.Count == 0)
                        {
                            if (Session["usertype"].ToString() != "ro")
                            {
                                btnAdd.Visible = false;
                               
                                btnTRMain.Visible = false;
                            }
                        }
                        else if (ds2 != null && ds2.Tables[0].Rows.Count != 0)
                        {
                             // Only the first flagged row decides `btnAdd`. A blank, 'N' or 'nd'
                             // value shows the button and any other value hides it; a DBNull turns
                             // into "" through `ToString`.
                             string wstcoll = ds2.Tables[0].Rows[0]["wstcoll"].ToString();

                            if (wstcoll == "" || wstcoll == null || wstcoll == "N" || wstcoll=="nd")
                                btnAdd.Visible = true;
                            else
                                btnAdd.Visible = false;

                           


                            if (Session["usertype"].ToString() != "ro")
                            {
                                // Exactly two flagged rows hide `btnAdd` for non-"ro" users,
                                // overriding the choice just made.
                                if (ds2.Tables[0].Rows.Count == 2)
                                {
                                    btnAdd.Visible = false;
                             
                                }

                              
                            }
                        }

                    }
                
            }
            catch (Exception ex)
            {
                lblLoadMessage.Text = "" + ex.Message;
            }
        }

        /// <summary>
        /// Calls `fnCorpCode` with the session entity id, centre id, ward number and the searched
        /// year in a single-row query on dual. Only the entity id is quoted and escaped; the other
        /// session values go in as written. Any failure, including a missing session value, returns
        /// 0, which `RowEditing` rejects.
        /// </summary>
        private int getCorpCodeFrQry()
        {
            int corpcode;
            string sqlstr = "";

            DataSet ds;
            try
            {
                sqlstr = "select fnCorpCode('" + sqlEsc(Session["entityid"].ToString()) + "'," + Session["centerid"].ToString() + "," + Session["wardno"].ToString() + "," + Convert.ToInt32(TxtYearSearch.Text) + ") as corpcode from dual";
                ds = ObjSBMCore.getDataSetForTrans(sqlstr);
                corpcode = Convert.ToInt32(ds.Tables[0].Rows[0]["corpcode"].ToString());
            }
            catch (Exception ex)
            {
                corpcode = 0;
            }

            return corpcode;
        }
        protected void grdVwTRData_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // When "scflag" is "1", every data row is hidden while the header and footer still
            // render. `RowEditing` sets the flag for centre "A" before it rebinds.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (ViewState["scflag"].ToString() == "1")
                {
                    e.Row.Visible = false;
                }
            }
          
        }
        protected void grdVwTRData_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // The footer Save button's "insert" command has no built-in GridView handling, so it
            // is forwarded here to the same code the button's click path uses.
            if (e.CommandName == "insert")
                btnAdd_Click(sender, e);

        }

        protected void grdVwTRData_RowEditing(object sender, GridViewEditEventArgs e)
        {
            // The corp code is fetched outside the try, but `getCorpCodeFrQry` catches its own
            // errors and returns 0.
            int corpcode;
            corpcode = getCorpCodeFrQry();

            lblLoadMessage.Text = "";

            try
            {
                int yr = Convert.ToInt32(ObjSBMCore.getDataSetForTrans("select fnfinyearid()").Tables[0].Rows[0][0]);


                if (corpcode == 0)
                {
                    lblLoadMessage.Text = "Invalid CorpCode. Cannot edit Record";
                    return;
                }
                int finyear = Convert.ToInt32(ObjSBMCore.getDataSetForTrans("SELECT fnfinyearid()").Tables[0].Rows[0][0]);
                if (yr < finyear)
                {
                    lblLoadMessage.Text = "Sorry, Record entry not possible for previous years";
                    return;
                }


                // The row is still in display mode, so the read-only cells give the centre code
                // (cell 1) and reporter id (cell 0). The id is kept in `hidReporterID` for
                // `RowUpdating` to use on the next postback.
                String ctnm = grdVwTRData.Rows[e.NewEditIndex].Cells[1].Text;
                String repid = grdVwTRData.Rows[e.NewEditIndex].Cells[0].Text;
                hidReporterID.Value = repid;


                string strsql;
                if (ctnm == "T")
                {
                    strsql = "Select * from tbl_trtrafficcoll_b_trn where reporter_id='" + sqlEsc(repid) + "'   and fnCenterCorpCode(corp_code)=" + corpcode + " and yr=" + yr + " and finyear=fnFinYearID()";
                }
                else
                {
                    strsql = "Select * from tbl_trtrafficcoll_b_trn where reporter_id='" + sqlEsc(repid) + "'   and fnCenterCorpCode(corp_code)=" + corpcode + " and yr=" + yr + " and finyear=fnFinYearID()";
                }



                DataTable dt1 = ObjSBMCore.getDataSetForTrans(strsql).Tables[0];

                // The row only enters edit mode if the reporter has a matching record for this
                // corp code, year and financial year.
                if (dt1.Rows.Count > 0)
                {
                                        ViewState["scflag"] = 0;

                   
                    // `EditIndex` must be set before rebinding so the row is rebuilt with its edit
                    // template. Without the rebind, `ddlwastegivenedit` would not exist for the
                    // lookup below.
                    grdVwTRData.EditIndex = e.NewEditIndex;

                    if (ctnm == "A")
                    {
                        // Centre "A" sets the flag that makes `RowDataBound` hide every data row
                        // during the rebind that follows.
                        ViewState["scflag"] = 1;
                        
                    }


                    bindTRTrafficCollFrQry();

                    // After the rebind, the stored wstcoll preselects the drop-down: Y becomes
                    // "Yes", N becomes "No", and 'nd' or blank clears the selection with index -1.
                    if (ctnm == "T")
                    {
                     

                        DropDownList ddlwastegivenedit = ((DropDownList)grdVwTRData.Rows[e.NewEditIndex].FindControl("ddlwastegivenedit"));

                        if (dt1.Rows[0]["wstcoll"].ToString() == "Y")
                            ddlwastegivenedit.SelectedValue = "Yes";
                        if (dt1.Rows[0]["wstcoll"].ToString() == "N")
                            ddlwastegivenedit.SelectedValue = "No";
                        if (dt1.Rows[0]["wstcoll"].ToString() == "nd" ||dt1.Rows[0]["wstcoll"].ToString() == "" )
                            ddlwastegivenedit.SelectedIndex = -1;

                    }


                }
                else
                {
                    lblLoadMessage.Text = "Record is not edited";
                }
            }
            catch (Exception ex)
            {
                lblLoadMessage.Text = "Record is not edited" + ex.Message;

            }
        }

        protected void grdVwTRData_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            lblLoadMessage.Text = "";

            string updstr;
            string ctnm;
            int corpcode;

            try
            {

                // Recomputed on each update; `getCorpCodeFrQry` returns 0 when it fails, and that
                // value then goes into the lookup as is.
                corpcode = getCorpCodeFrQry();
                int yr = Convert.ToInt32(ObjSBMCore.getDataSetForTrans("SELECT fnfinyearid()").Tables[0].Rows[0][0]);




                // Cell texts come from the read-only bound columns: 2 is the ward number, 0 the
                // reporter id, 1 the centre code.
                String wdno = grdVwTRData.Rows[e.RowIndex].Cells[2].Text;
                String repid = grdVwTRData.Rows[e.RowIndex].Cells[0].Text;


                 ctnm = grdVwTRData.Rows[e.RowIndex].Cells[1].Text;



                 DropDownList ddlwastegivenedit = ((DropDownList)grdVwTRData.Rows[e.RowIndex].FindControl("ddlwastegivenedit"));
                
               
                string sqlStrr;


                if (ctnm == "T")
                {
                    sqlStrr = "select * from tbl_trtrafficcoll_b_trn where reporter_id='" + sqlEsc(repid) + "'  and fnCenterCorpCode(corp_code)=" + corpcode + " and yr=" + yr;
                }
                else
                {
                    sqlStrr = "select * from tbl_trtrafficcoll_b_trn where reporter_id='" + sqlEsc(repid) + "' and fnCenterCorpCode(corp_code)=" + corpcode + " and yr=" + yr;
                }


               

                // This lookup has no financial-year filter. An existing row for the reporter, corp
                // code and year leads to an UPDATE; none leads to an INSERT.
                DataSet ds1 = ObjSBMCore.getDataSetForTrans(sqlStrr);

                if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                {
                    // `"Yes".Substring(0, 1)` gives "Y" and `"No"` gives "N", so the stored code
                    // is always a single letter. The update touches every row of this reporter in
                    // the current financial year.
                    if (ctnm == "T")
                        updstr = "update tbl_trtrafficcoll_b_trn set wstcoll='" + ddlwastegivenedit.SelectedValue.Substring(0, 1) + "',user_agent='" + sqlEsc(Request.UserAgent) + "' where reporter_id='" + sqlEsc(repid) + "' and finyear=fnFinYearID()";
                    else
                        updstr = "update tbl_trtrafficcoll_b_trn set wstcoll='" + ddlwastegivenedit.SelectedValue.Substring(0, 1) + "',user_agent='" + sqlEsc(Request.UserAgent) + "' where reporter_id='" + sqlEsc(repid) + "' and finyear=fnFinYearID()";



                    if (ObjSBMCore.executeQueryForTrans(updstr))
                    {
                        // Unless "scflag" is "1", the per-year count is recomputed for the
                        // reporter saved in `hidReporterID` by `RowEditing`. Both paths leave edit
                        // mode and rebind.
                        if (ViewState["scflag"].ToString() != "1")
                        {
                                   updwstgivenamt(hidReporterID.Value, yr);

                            grdVwTRData.EditIndex = -1;
                            bindTRTrafficCollFrQry();

                        }
                        else
                        {
                            grdVwTRData.EditIndex = -1;
                            bindTRTrafficCollFrQry();
                        }
                    }

                }
                else
                {
                    string strsqlins;
                        // The insert takes the ward number from cell 2, which `Convert.ToInt32`
                        // must parse. It uses the selected item's text, equal to its value here,
                        // and stamps the login id, usertype and user agent.
                        strsqlins = "insert into tbl_trtrafficcoll_b_trn(reporter_id,wardnum,wstcoll,upd_by,yr,mnthyr,upd_by_type,user_agent,finyear)"
                            + " values('" + sqlEsc(repid) + "'," + Convert.ToInt32(wdno) + ",'" + ddlwastegivenedit.SelectedItem.ToString().Substring(0, 1) + "','" + sqlEsc(Session["LoginID"].ToString()) + "',"
                            + yr + ",date_format(now(),'%Y-%m'),'" + Session["usertype"].ToString() + "','" + sqlEsc(Request.UserAgent) + "',fnFinYearID())";



                        if (ObjSBMCore.executeQueryForTrans(strsqlins))
                        {
                            if (ViewState["scflag"].ToString() != "1")
                           {
                                   updwstgivenamt(hidReporterID.Value, yr);
                                grdVwTRData.EditIndex = -1;
                                bindTRTrafficCollFrQry();
                           }
                            else
                            {
                                grdVwTRData.EditIndex = -1;
                                bindTRTrafficCollFrQry();
                            }
                        }
                    
                }

            }
            catch (Exception ex)
            {
                lblLoadMessage.Text = "" + ex.Message;
            }

        }



        /// <summary>
        /// Chooses a query by centre code "T", "A" or "R". Any other code returns the text "Invalid
        /// Centre Code" instead of SQL, so callers must check the result before running it.
        /// </summary>
        public string getCenterSQL(string centreArr, string yr, string mon)
        {
             if (centreArr == "T")
            {
                
                return getTrafficSQLFn(yr,mon);   //Traffic Query


            }
            else if (centreArr == "A")
            {
                return getAdmCentreSQLFn(yr, mon);
            }
            else if (centreArr == "R")
            {
                return getCommunityReportingCentreSQLFn(yr, mon); //Community Reporting
            }
            else
            {
                return "Invalid Centre Code";
            }
        }

        /// <summary>
        /// Pads the year to four digits and the month to two. For example, yr "7" and mon "3" give
        /// `mnthyr='0007-03'`. A non-numeric year or month throws `FormatException`.
        /// </summary>
        private string getCentreRowsSQL(string ctnm, string yr, string mon)
        {
            int year = Convert.ToInt32(yr);
            return "select * from tbl_trtrafficcoll_b_trn where ctnm='" + ctnm + "' and yr=" + year + " and mnthyr='" + year.ToString("0000") + "-" + Convert.ToInt32(mon).ToString("00") + "'";
        }

        public string getTrafficSQLFn(string yr, string mon)
        {
            return getCentreRowsSQL("T", yr, mon);
        }

        public string getAdmCentreSQLFn(string yr, string mon)
        {
            return getCentreRowsSQL("A", yr, mon);
        }

        public string getCommunityReportingCentreSQLFn(string yr, string mon)
        {
            return getCentreRowsSQL("R", yr, mon);
        }

        /// <summary>
        /// Returns the value's string form trimmed; a null value gives an empty string.
        /// </summary>
        public string LocalDateTime(object value)
        {
            return Convert.ToString(value).Trim();
        }



        /// <summary>
        /// Counts the reporter's rows for the year whose wstcoll is 'Y' and writes the count to
        /// `wstgivenamt` in `tbl_trtrafficcoll_b`. If a key conflict occurs, `ON DUPLICATE KEY
        /// UPDATE` replaces the stored count. The values are passed as MySQL parameters, not built
        /// into the text.
        /// </summary>
        public void updwstgivenamt(String repid,int yr)
        {
            ObjSBMCore.executeQueryForTrans("insert into tbl_trtrafficcoll_b(reporter_id,yr,wstgivenamt) select @repid,@yr,count(*) from tbl_trtrafficcoll_b_trn where reporter_id=@repid and yr=@yr and wstcoll='Y' on duplicate key update wstgivenamt=values(wstgivenamt)",
                new MySqlParameter("@repid", repid), new MySqlParameter("@yr", yr));
        }

        protected void grdVwTRData_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            // Leaving edit mode also resets "scflag", so data rows hidden for centre "A" show
            // again after the rebind.
            grdVwTRData.EditIndex = -1;
            ViewState["scflag"] = 0;
                   bindTRTrafficCollFrQry();
        }

        protected void btnTRMain_Click(object sender, EventArgs e)
        {
            // Refreshes the stored count for the logged-in user and the searched year before
            // leaving. `Redirect` with true ends the response.
            updwstgivenamt(Session["LoginID"].ToString(), Convert.ToInt32(TxtYearSearch.Text));
            Response.Redirect("trmainscr.aspx", true);
        }
        /// <summary>
        /// Reads the centre code from footer cell 1, the ward id from footer cell 5 and the choice
        /// from the footer drop-down. It inserts a row for the current month and financial year
        /// stamped with the login id, user agent and usertype, and rebinds on success. Any
        /// exception, such as a non-numeric year, is shown in the message label.
        /// </summary>
        protected void btnAdd_Click(object sender, EventArgs e)
        {
            lblLoadMessage.Text = "";
            try
            {
                int yr = Convert.ToInt32(TxtYearSearch.Text);

                string userId = Session["LoginID"].ToString();
                string ctnm = grdVwTRData.FooterRow.Cells[1].Text;

                string idno = grdVwTRData.FooterRow.Cells[5].Text;

                DropDownList ddlwastegiven = (DropDownList)grdVwTRData.FooterRow.Cells[7].FindControl("ddlwastegiven");


                string strsql = "";

                if (ctnm == "T")
                {
                  strsql = @"insert into tbl_trtrafficcoll_b_trn(reporter_id,yr,mnthyr,wardnum,wstcoll,upd_by,user_agent,upd_by_type,finyear)"
                          + @"values('" + sqlEsc(userId) + "'," + yr + ",date_format(now(),'%Y-%m'),'" + sqlEsc(idno) + "','" + ddlwastegiven.SelectedValue.Substring(0, 1) + "','" + sqlEsc(userId) + "','" + sqlEsc(Request.UserAgent) + "','" + Session["usertype"].ToString() + "',fnFinYearID())";
                }
                else
                {
                    strsql = @"insert into tbl_trtrafficcoll_b_trn(reporter_id,yr,mnthyr,wardnum,wstcoll,upd_by,user_agent,upd_by_type,finyear)"
                          + @"values('" + sqlEsc(userId) + "'," + yr + ",date_format(now(),'%Y-%m'),'" + sqlEsc(idno) + "','" + ddlwastegiven.SelectedValue.Substring(0, 1) + "','" + sqlEsc(userId) + "','" + sqlEsc(Request.UserAgent) + "','" + Session["usertype"].ToString() + "',fnFinYearID())";
                }


                if (ObjSBMCore.executeQueryForTrans(strsql))
                {
                    bindTRTrafficCollFrQry();
                }
            }
            catch (Exception ex)
            {
                lblLoadMessage.Text = "" + ex.Message;
            }
        }


        public void get_SavedRecord(string qtr, string yr,string repid, ref string qtrStatus)
        {
            // Quarter "3" covers the three months ending at the 15th of June of `yr`: subtracting
            // 2 and 1 months gives `yr`-04, `yr`-05 and `yr`-06. The whole condition then goes
            // through `sqlEsc`, which doubles its quotes so it can be passed as one string
            // argument.
            if (qtr == "3")
            {
                string wherestr = sqlEsc("reporterid='" + repid + "' and quarter(curdate())+2=3 and crqtr=3 and mnthyr in(date_format(date_sub(concat(" + yr + ",'/06/15'),INTERVAL 2 month),'%Y-%m'),date_format(date_sub(concat(" + yr + ",'/06/15'),INTERVAL 1 month),'%Y-%m'),date_format(concat(" + yr + ",'/06/15'),'%Y-%m'))");
                // The text is only built, never run here, and is returned through `qtrStatus`. Any
                // `qtr` other than "3" or "4" leaves `qtrStatus` unchanged.
                string str = "select ';N;N;N;N;N;N;N;N;N;N;N;Y;N;N;N;N;N;N;N;N;N;N;N;N;N;N;N;' as resultMST,`fngetDataDyed`('ra',null,0,'Y',0) as dyedresult from dual union "
                            + "select `fnPriorDataStatus`('T','" + yr + "', '" + wherestr + "') as resultMST,`fngetDataDyed`('rat','" + yr + "', '" + wherestr + "') as dyedresult from dual union "
                            + "select `fnPriorDataStatus`('A','" + yr + "', '" + wherestr + "') as resultMST,`fngetDataDyed`('raa','" + yr + "', '" + wherestr + "') as dyedresult from dual union "
                            + "select `fnPriorDataStatus`('R','" + yr + "', '" + wherestr + "') as resultMST,`fngetDataDyed`('rar','" + yr + "', '" + wherestr + "') as dyedresult from dual union "
                            + "select `fnPriorDataStatus`('H','" + yr + "', '" + wherestr + "') as resultMST,`fngetDataDyed`('rah','" + yr + "', '" + wherestr + "') as dyedresult from dual;";

                qtrStatus = str;
            }
            else if (qtr == "4")
            {
                // Quarter "4" uses the 15th of September of `yr`, giving the months `yr`-07,
                // `yr`-08 and `yr`-09, and escapes the condition the same way.
                string wherestr = sqlEsc("reporterid='" + repid + "' and quarter(curdate())+2=4 and crqtr=4 and mnthyr in(date_format(date_sub(concat(" + yr + ",'/09/15'),INTERVAL 2 month),'%Y-%m'),date_format(date_sub(concat(" + yr + ",'/09/15'),INTERVAL 1 month),'%Y-%m'),date_format(concat(" + yr + ",'/09/15'),'%Y-%m'))");
                string str = "select ';N;N;N;N;N;N;N;N;N;N;N;N;Y;N;N;N;N;N;N;N;N;N;N;N;N;N;N;' as resultMST,`fngetDataDyed`('ra',null,0,'Y',0) as dyedresult from dual union "
                            + "select `fnPriorDataStatus`('T','" + yr + "', '" + wherestr + "') as resultMST,`fngetDataDyed`('rat','" + yr + "', '" + wherestr + "') as dyedresult from dual union "
                            + "select `fnPriorDataStatus`('A','" + yr + "', '" + wherestr + "') as resultMST,`fngetDataDyed`('raa','" + yr + "', '" + wherestr + "') as dyedresult from dual union "
                            + "select `fnPriorDataStatus`('R','" + yr + "', '" + wherestr + "') as resultMST,`fngetDataDyed`('rar','" + yr + "', '" + wherestr + "') as dyedresult from dual union "
                            + "select `fnPriorDataStatus`('H','" + yr + "', '" + wherestr + "') as resultMST,`fngetDataDyed`('rah','" + yr + "', '" + wherestr + "') as dyedresult from dual ;";


                qtrStatus = str;
            }
        }






    }
}
