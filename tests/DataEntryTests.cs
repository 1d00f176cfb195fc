/*
 * Checks the data-entry page's SQL builders against the database, then drives the running site to
 * sign in, edit a row, add a row and leave for TR main. Each test seeds its own reporter or years
 * through Db, reads the page through Browser, and checks both the HTML and the rows left in the
 * tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using sbm;
using Xunit;

namespace tests
{
    public class CentreSqlTests
    {
        [Theory]
        [InlineData("T")]
        [InlineData("A")]
        [InlineData("R")]
        public void CentreSqlSelectsThatCentresRowsForTheYearAndMonth(string centre)
        {
            // Removes rows for 2030 and 2031 left by earlier runs, which would otherwise join the
            // result and lengthen the concatenated string.
            Db.Exec("delete from tbl_trtrafficcoll_b_trn where yr in (2030,2031)");
            // ctnm, yr, mnthyr: this centre's row of March 2031 and the rows that must stay out.
            foreach (string row in new[] { "T 2031 2031-03", "A 2031 2031-03", "R 2031 2031-03", centre + " 2031 2031-04", centre + " 2030 2031-03" })
                Db.Exec("insert into tbl_trtrafficcoll_b_trn(reporter_id,ctnm,yr,mnthyr) values('c',@p0,@p1,@p2)", row.Split(' '));

            // Month "3" with year "2031" must match mnthyr "2031-03". The April row and the 2030
            // row share the centre but must stay out.
            DataTable rows = Db.Query(new dataentrytr().getCenterSQL(centre, "2031", "3"));

            // Joins ctnm and mnthyr of every returned row. For centre "T" exactly one match gives
            // "T2031-03", and any extra row makes the string longer and fails the test.
            Assert.Equal(centre + "2031-03", string.Concat(rows.Rows.Cast<DataRow>().Select(r => r["ctnm"] + "" + r["mnthyr"])));
        }

        [Fact]
        public void UnknownCentreIsInvalid()
        {
            // A code other than T, A or R returns this text instead of SQL.
            Assert.Equal("Invalid Centre Code", new dataentrytr().getCenterSQL("X", "2031", "3"));
        }

        [Fact]
        public void SavedRecordQueryHandsTheQuartersWhereClauseToTheStatusFunctions()
        {
            // status is passed by ref. Quarters 3 and 4 overwrite it, while quarter 1 leaves it as
            // it was, which the end of this test checks.
            string status = "unchanged";
            new dataentrytr().get_SavedRecord("3", "2024", "r1", ref status);
            // Quarter 3 gives eleven N flags before the Y; quarter 4 gives twelve, so the Y moves
            // one place to the right.
            Assert.StartsWith("select ';N;N;N;N;N;N;N;N;N;N;N;Y;", status);
            // Quarter 3 anchors on 15 June of the year and steps back one and two months, so for
            // 2024 mnthyr must be 2024-04, 2024-05 or 2024-06.
            Assert.Equal("T2024reporterid='r1' and quarter(curdate())+2=3 and crqtr=3 and mnthyr in(date_format(date_sub(concat(2024,'/06/15'),INTERVAL 2 month),'%Y-%m'),"
                + "date_format(date_sub(concat(2024,'/06/15'),INTERVAL 1 month),'%Y-%m'),date_format(concat(2024,'/06/15'),'%Y-%m'))", TrafficStatusArguments(status));

            new dataentrytr().get_SavedRecord("4", "2024", "r1", ref status);
            Assert.StartsWith("select ';N;N;N;N;N;N;N;N;N;N;N;N;Y;", status);
            // Quarter 4 anchors on 15 September instead, so its first month is 2024-07.
            Assert.Contains("crqtr=4 and mnthyr in(date_format(date_sub(concat(2024,'/09/15'),INTERVAL 2 month),'%Y-%m')", TrafficStatusArguments(status));

            string other = "unchanged";
            new dataentrytr().get_SavedRecord("1", "2024", "r1", ref other);
            Assert.Equal("unchanged", other);
        }

        // The status functions belong to the larger application: concat takes their place, so MariaDB
        // parses the query and gives back what the traffic centre's status function would be handed.
        static string TrafficStatusArguments(string status)
        {
            // Reads Rows[1], so the rewritten query must return at least two rows; the second
            // row's resultMST holds the concatenated arguments.
            DataTable rows = Db.Query(status.Replace("`fnPriorDataStatus`", "concat").Replace("`fngetDataDyed`", "concat"));
            return rows.Rows[1]["resultMST"].ToString();
        }
    }

    public class PageTests
    {
        [Fact]
        public void NotSignedInRedirectsToSignIn()
        {
            // Redirects are not followed, so the 302 response and its Location header can be
            // checked directly.
            Browser b = new Browser(followRedirects: false);
            b.Get("dataentrytr.aspx");
            Assert.Equal(HttpStatusCode.Found, b.Response.StatusCode);
            Assert.EndsWith("sbmlogin.aspx", b.Response.Headers.Location.ToString());
        }

        [Fact]
        public void SignedInReporterSeesOnlyTheirRowsForTheYear()
        {
            Db.Reporter("list1", 11, "NY");
            Db.Reporter("list2", 12, "YY");
            Browser b = Browser.SignIn("list1", 11);
            Assert.Equal("", b.Message);
            // A row shows the reporter id, centre T and town 11 in adjacent cells. The seeded
            // date_col 2024-03-05 appears day first as 05/03/2024.
            Assert.Contains("<td>list1</td><td>T</td><td>11</td>", b.Html);
            Assert.Contains("05/03/2024", b.Html);
            Assert.DoesNotContain("list2", b.Html);
        }

        [Theory]
        [InlineData("u", "NY", true, true, true)]
        [InlineData("u", "NY", false, true, false)]
        [InlineData("u", "N", true, false, false)]
        [InlineData("u", "YY", true, false, true)]
        [InlineData("u", "NY,NY", true, false, true)]
        [InlineData("ro", "NY", true, true, false)]
        [InlineData("u", "", true, false, false)]
        public void SaveAndTRMainFollowTheRules(string usertype, string rows, bool received, bool save, bool trMain)
        {
            // RemoveEmptyEntries makes "" seed no rows at all. Without it, Reporter would get one
            // empty string, and Substring(0,1) on it would throw.
            Db.Reporter("rules", 13, rows.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            if (received)
                Db.Received("rules");
            Browser b = Browser.SignIn("rules", 13, usertype);
            Assert.Equal("", b.Message);
            // "$btnAdd" matches only a button whose name carries a naming-container prefix, such
            // as the grid footer's; the top-level btnTRMain name has no prefix.
            Assert.Equal(save, b.Shows("$btnAdd"));
            Assert.Equal(trMain, b.Shows("btnTRMain"));
        }
    }

    public class EditTests
    {
        [Fact]
        public void EditThenUpdateSavesWasteGiven()
        {
            Db.Reporter("edit1", 21, "NY");
            Browser b = Browser.SignIn("edit1", 21);
            // The dropdown must show the stored N as its selected "No" option before the update.
            b.Click("$btnEdit");
            Assert.Equal("", b.Message);
            Assert.Contains("<option selected=\"selected\" value=\"No\">", b.Html);

            b.Click("$btnUpdate", "$ddlwastegivenedit", "Yes");

            Assert.Equal("", b.Message);
            Assert.Equal("Y", Db.Query("select wstcoll from tbl_trtrafficcoll_b_trn where reporter_id='edit1'").Rows[0][0]);
            Assert.Contains("<td style=\"width:100px;\">Y", b.Html);
            Assert.False(b.Shows("$btnUpdate"));
            // After the update, the yearly summary row counts one waste-given row for this
            // reporter.
            Assert.Equal(1, Convert.ToInt32(Db.Query("select wstgivenamt from tbl_trtrafficcoll_b where reporter_id='edit1' and yr=year(curdate())").Rows[0][0]));
        }

        [Fact]
        public void EditThenCancelLeavesTheRow()
        {
            Db.Reporter("edit2", 22, "NY");
            Browser b = Browser.SignIn("edit2", 22);
            b.Click("$btnEdit");
            // Cancelling after choosing Yes must leave wstcoll at N.
            b.Click("$btnCancel", "$ddlwastegivenedit", "Yes");
            Assert.Equal("N", Db.Query("select wstcoll from tbl_trtrafficcoll_b_trn where reporter_id='edit2'").Rows[0][0]);
            Assert.True(b.Shows("$btnEdit"));
            Assert.False(b.Shows("$btnUpdate"));
        }

        [Fact]
        public void EditWithoutCorporationIsRefused()
        {
            Db.Reporter("edit3", 23, "NY");
            // Signs in with centre and ward 99, which differ from the 23 seeded in m_bandtown for
            // this reporter.
            Browser b = Browser.SignIn("edit3", 99);
            b.Click("$btnEdit");
            Assert.Equal("Invalid CorpCode. Cannot edit Record", b.Message);
            Assert.False(b.Shows("$btnUpdate"));
        }
    }

    public class AddTests
    {
        [Fact]
        public void FooterSaveAddsTheReportersRow()
        {
            Db.Reporter("add1", 31, "NY");
            Browser b = Browser.SignIn("add1", 31);
            b.Click("$btnAdd", "$ddlwastegiven", "No");

            Assert.Equal("", b.Message);
            // dated is 1 only when yr, mnthyr and finyear all match today. upd_flag is null
            // selects the row the page added, because the seeded row has flag Y.
            DataRow row = Db.Query("select *, yr=year(curdate()) and mnthyr=date_format(curdate(),'%Y-%m') and finyear=fnFinYearID() as dated"
                + " from tbl_trtrafficcoll_b_trn where reporter_id='add1' and upd_flag is null").Rows[0];
            Assert.Equal("N", row["wstcoll"]);
            Assert.Equal("add1", row["upd_by"]);
            Assert.Equal("u", row["upd_by_type"]);
            Assert.Equal(1, Convert.ToInt32(row["dated"]));
            // Two cells: the seeded row and the added one.
            Assert.Equal(2, Regex.Matches(b.Html, "<td>add1</td>").Count);
        }

        [Fact]
        public void TRMainStoresTheWasteGivenCountAndLeaves()
        {
            // Of the three rows, "YY" and "Y" have wstcoll Y, so the stored count must be 2.
            Db.Reporter("main1", 32, "YY", "Y", "N");
            Db.Received("main1");
            Browser b = Browser.SignIn("main1", 32);
            b.Click("btnTRMain");
            // The redirect is followed, so the last request's URI shows where the page sent the
            // browser.
            Assert.EndsWith("/trmainscr.aspx", b.Response.RequestMessage.RequestUri.AbsolutePath);
            Assert.Equal(2, Convert.ToInt32(Db.Query("select wstgivenamt from tbl_trtrafficcoll_b where reporter_id='main1' and yr=year(curdate())").Rows[0][0]));
        }
    }
}
