/*
 * Seeds and reads the database with SBMCore, and drives the site started at SITE_URL over HTTP.
 * Browser keeps cookies so a sign-in carries over to later requests. It rebuilds each postback
 * from the last HTML it received. Tests run one at a time because they share this database and
 * site.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using MySqlConnector;
using sbm;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    // Seeds and reads the database the started site uses.
    static class Db
    {
        public static void Exec(string sql, params object[] values)
        {
            // Values bind by position: the first becomes @p0, the second @p1, and so on.
            new SBMCore().executeQueryForTrans(sql, values.Select((v, i) => new MySqlParameter("@p" + i, v)).ToArray());
        }

        public static DataTable Query(string sql)
        {
            // Only the first result set is returned.
            return new SBMCore().getDataSetForTrans(sql).Tables[0];
        }

        // A reporter of the current year: its town and ward, and its rows as (wstcoll, upd_flag).
        public static void Reporter(string id, int town, params string[] rows)
        {
            // Clears the reporter from all three tables so each test starts from the same rows,
            // whatever earlier runs left.
            Exec("delete from tbl_trtrafficcoll_b_trn where reporter_id=@p0", id);
            Exec("delete from tbl_quarterlyrecvstatus where reporterid=@p0", id);
            Exec("delete from tbl_trtrafficcoll_b where reporter_id=@p0", id);
            // REPLACE keeps a single m_bandtown row per id. The town fills both the second and
            // fourth columns.
            Exec("replace into m_bandtown values(@p0,@p1,'E',@p1)", id, town);
            foreach (string row in rows)
                Exec("insert into tbl_trtrafficcoll_b_trn(reporter_id,holdingno,road,sgv,date_col,wstcoll,yr,mnthyr,upd_flag,finyear)"
                    + " values(@p0,'H-1','Main Road','Shop','2024-03-05',@p1,year(curdate()),date_format(curdate(),'%Y-%m'),@p2,year(curdate()))",
                    id, row.Substring(0, 1), row.Length > 1 ? row.Substring(1) : null);
        }

        public static void Received(string id)
        {
            // Stores quarter(curdate())+2, the same expression the saved-record query compares
            // crqtr against.
            Exec("insert into tbl_quarterlyrecvstatus values(@p0,date_format(curdate(),'%Y-%m'),quarter(curdate())+2,'Y')", id);
        }
    }

    // A browser on the started site: keeps the session cookie and posts the page's form back.
    class Browser
    {
        public static readonly Uri Site = new Uri(Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080/");
        readonly HttpClient client;
        public HttpResponseMessage Response;
        public string Html;

        public Browser(bool followRedirects = true)
        {
            // The cookie container carries the session cookie from sign-in to every later request
            // on this client.
            client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = followRedirects });
        }

        public static Browser SignIn(string login, int town, string usertype = "u")
        {
            Browser b = new Browser();
            // Centre and ward both take the town, so they match the m_bandtown row that Reporter
            // seeds.
            b.Post("sbmlogin.aspx", new Dictionary<string, string> {
                { "LoginID", login }, { "usertype", usertype }, { "entityid", "E" }, { "centerid", town.ToString() }, { "wardno", town.ToString() } });
            return b;
        }

        public void Get(string path)
        {
            // Blocks on .Result, because the tests are synchronous.
            Read(client.GetAsync(new Uri(Site, path)).Result);
        }

        void Post(string path, Dictionary<string, string> form)
        {
            Read(client.PostAsync(new Uri(Site, path), new FormUrlEncodedContent(form)).Result);
        }

        void Read(HttpResponseMessage response)
        {
            Response = response;
            Html = response.Content.ReadAsStringAsync().Result;
        }

        // Submits the form with the button whose name ends in buttonSuffix; set gives field values by name suffix.
        public void Click(string buttonSuffix, params string[] set)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            // Posts back every non-button input, including hidden fields such as view state, so
            // the page can restore its state on postback.
            foreach (Match input in Regex.Matches(Html, "<input ([^>]*)>"))
                if (!Regex.IsMatch(input.Value, "type=\"(submit|image)\""))
                    form[Attr(input.Value, "name")] = Attr(input.Value, "value") ?? "";
            foreach (Match select in Regex.Matches(Html, "<select name=\"([^\"]+)\".*?</select>", RegexOptions.Singleline))
            {
                Match selected = Regex.Match(select.Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                // Uses the selected option, or else the first option, as a browser would.
                form[select.Groups[1].Value] = (selected.Success ? selected : Regex.Match(select.Value, "<option value=\"([^\"]*)\"")).Groups[1].Value;
            }
            for (int i = 0; i < set.Length; i += 2)
                form[form.Keys.Single(k => k.EndsWith(set[i]))] = set[i + 1];
            string button = Regex.Match(Html, "name=\"([^\"]*" + Regex.Escape(buttonSuffix) + ")\"").Groups[1].Value;
            Assert.NotEqual("", button);
            // Only the clicked button's name is posted; any non-empty value raises its Click.
            form[button] = "x";
            Post(Attr(Regex.Match(Html, "<form [^>]*>").Value, "action"), form);
        }

        static string Attr(string tag, string name)
        {
            Match m = Regex.Match(tag, " " + name + "=\"([^\"]*)\"");
            // Attribute values are HTML-decoded, so a value such as view state is posted back as
            // it was before being encoded into the page.
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        public string Message
        {
            // Empty when the label has no text or is not on the page.
            get { return Regex.Match(Html, "<span id=\"lblLoadMessage\">(.*?)</span>").Groups[1].Value; }
        }

        public bool Shows(string buttonSuffix)
        {
            // True when any field name ends with the suffix, which means the button was rendered.
            return Regex.IsMatch(Html, "name=\"[^\"]*" + Regex.Escape(buttonSuffix) + "\"");
        }
    }
}
