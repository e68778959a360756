/*
 * Browser drives the running site over HTTP: it reads controls out of the returned HTML with
 * regular expressions and posts the form back the way a browser would. SiteTest resets the site's
 * Print folder and PostgreSQL database before each test and runs SQL through psql. In Browser,
 * Tick and Type queue field changes; Choose, Toggle and Click build the form from the current
 * Html, apply the queue, post it, replace Html with the reply and clear the queue. The reading
 * methods look only at the latest Html. Tests run one at a time, as the assembly attribute sets,
 * because they share one database and one folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One user's browser on the running site: it opens the page, posts the form back the way a
/// browser does, and reads what the page shows.
/// </summary>
public class Browser
{
    /// <summary>The inside of a tag: anything but its end, where quoted values may hold '>'.</summary>
    const string TagBody = "(?:[^>\"]|\"[^\"]*\")*";
    public const string Url = "http://127.0.0.1:8080/FinanceMod/CRSettings.aspx";
    /// <summary>
    /// The cookie container keeps the session cookie across one Browser's posts; each new Browser
    /// starts a session of its own.
    /// </summary>
    readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
    /// <summary>
    /// Field name to the value to post over what the page holds.
    /// </summary>
    readonly Dictionary<string, string> changes = new Dictionary<string, string>();
    /// <summary>
    /// Names to leave out of the post even when the page shows them checked.
    /// </summary>
    readonly HashSet<string> unticked = new HashSet<string>();
    public string Html;

    public Browser() { Html = client.GetStringAsync(Url).Result; }

    static string Attr(string tag, string name)
    {
        // Only double-quoted values are matched; an attribute written without one is not found and
        // gives null.
        Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
        return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
    }

    static IEnumerable<string> Inputs(string html) { return Regex.Matches(html, "<input\\b" + TagBody + ">").Cast<Match>().Select(m => m.Value); }

    /// <summary>The form's fields as a browser posts them, without any button.</summary>
    Dictionary<string, string> Fields()
    {
        var fields = new Dictionary<string, string>();
        foreach (string tag in Inputs(Html))
        {
            string type = Attr(tag, "type"), name = Attr(tag, "name");
            // Buttons and files are left out; Click adds the one that is pressed.
            if (name == null || type == "submit" || type == "image" || type == "file") continue;
            if ((type == "checkbox" || type == "radio") && Attr(tag, "checked") == null) continue;
            // A checked box without a value attribute posts "on", as browsers do.
            fields[name] = Attr(tag, "value") ?? (type == "checkbox" ? "on" : "");
        }
        foreach (Match select in Regex.Matches(Html, "<select\\b(" + TagBody + ")>(.*?)</select>", RegexOptions.Singleline))
        {
            var options = Regex.Matches(select.Groups[2].Value, "<option\\b(" + TagBody + ")>").Cast<Match>().ToList();
            // The option marked selected wins; failing that, a drop-down posts its first option,
            // while a list with a size attribute posts nothing.
            Match chosen = options.FirstOrDefault(o => o.Value.Contains("selected=")) ?? (select.Groups[1].Value.Contains("size=") ? null : options.FirstOrDefault());
            if (chosen != null) fields[Attr(select.Groups[1].Value, "name")] = Attr(chosen.Value, "value");
        }
        // Removals come before changes, so anything set with Tick or Type still goes out.
        foreach (string name in unticked) fields.Remove(name);
        foreach (var change in changes) fields[change.Key] = change.Value;
        return fields;
    }

    string NameOf(string id)
    {
        // The control is found by id, but the posted name is its name attribute, which can differ
        // from the id.
        Match m = Regex.Match(Html, "<(input|select|textarea)\\b" + TagBody + "\\sid=\"" + id + "\"" + TagBody + ">");
        Assert.True(m.Success, "no control " + id);
        return Attr(m.Value, "name");
    }

    Match Input(string id) { return Regex.Match(Html, "<input\\b" + TagBody + "\\sid=\"" + id + "\"" + TagBody + ">"); }

    void Post(Dictionary<string, string> fields)
    {
        // The queue is cleared before the request, so queued changes are spent even if the post
        // fails.
        changes.Clear(); unticked.Clear();
        HttpResponseMessage response = client.PostAsync(Url, new FormUrlEncodedContent(fields)).Result;
        Html = response.Content.ReadAsStringAsync().Result;
        // The reply is read before the check so a failed post shows the error page as its message.
        Assert.True(response.IsSuccessStatusCode, Html);
    }

    /// <summary>Ticks or clears a check box, or types into a text box, without posting.</summary>
    public Browser Tick(string id, bool on = true)
    {
        string name = NameOf(id);
        // A ticked box posts its value attribute, or "on" when it has none; clearing it drops any
        // queued value and keeps it out of the post.
        if (on) { changes[name] = Attr(Input(id).Value, "value") ?? "on"; unticked.Remove(name); } else { changes.Remove(name); unticked.Add(name); }
        return this;
    }

    public Browser Type(string id, string text) { changes[NameOf(id)] = text; return this; }

    /// <summary>Chooses an item of a list or a radio button, and posts back as AutoPostBack does.</summary>
    public Browser Choose(string id, string value = null)
    {
        string name = NameOf(id);
        // With no value given the id itself is posted, as used for the rdo_ radio buttons.
        changes[name] = value ?? id;
        var fields = Fields();
        // Naming the control in __EVENTTARGET makes the server raise its change event, as the
        // AutoPostBack script would.
        fields["__EVENTTARGET"] = name;
        Post(fields);
        return this;
    }

    /// <summary>Ticks or clears an AutoPostBack check box and posts back.</summary>
    public Browser Toggle(string id, bool on)
    {
        Tick(id, on);
        var fields = Fields();
        fields["__EVENTTARGET"] = NameOf(id);
        Post(fields);
        return this;
    }

    public Browser Click(string id)
    {
        Match m = Input(id);
        var fields = Fields();
        // A link posts back through __doPostBack, so its target is the first argument, with the
        // quotes encoded as &#39;; links are looked for before inputs.
        Match link = Regex.Match(Html, "<a\\b[^>]*\\sid=\"" + id + "\"[^>]*__doPostBack\\(&#39;([^&]*)&#39;");
        if (link.Success)
        {
            fields["__EVENTTARGET"] = link.Groups[1].Value;
            Post(fields);
            return this;
        }
        Assert.True(m.Success, "no button " + id);
        string name = Attr(m.Value, "name");
        // An image button posts click coordinates as name.x and name.y instead of a value; other
        // buttons post their caption.
        if (Attr(m.Value, "type") == "image") { fields[name + ".x"] = "1"; fields[name + ".y"] = "1"; }
        else fields[name] = Attr(m.Value, "value");
        Post(fields);
        return this;
    }

    /// <summary>The ids of the page's inputs that begin and end as given, such as a grid's buttons.</summary>
    public List<string> Ids(string start, string end)
    {
        // An optional _digits tail is allowed, so start gridGHreport_ and end lbl_hdr match both
        // gridGHreport_lbl_hdr and gridGHreport_lbl_hdr_0.
        return Regex.Matches(Html, "\\sid=\"(" + start + "[^\"]*" + end + "(?:_\\d+)?)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
    }

    /// <summary>
    /// True whenever the id appears anywhere in the HTML, whatever its style.
    /// </summary>
    public bool Shows(string id) { return Regex.IsMatch(Html, "\\sid=\"" + id + "\""); }

    public bool Checked(string id)
    {
        Match m = Input(id);
        Assert.True(m.Success, "no check box " + id);
        return Attr(m.Value, "checked") != null;
    }

    public string Value(string id)
    {
        Match m = Input(id);
        Assert.True(m.Success, "no text box " + id);
        // A text box without a value attribute reads as empty.
        return Attr(m.Value, "value") ?? "";
    }

    public string Text(string id)
    {
        // The span's inner HTML is decoded, with any markup inside left in place.
        Match m = Regex.Match(Html, "<span\\b" + TagBody + "\\sid=\"" + id + "\"" + TagBody + ">(.*?)</span>", RegexOptions.Singleline);
        return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
    }

    /// <summary>The items of a list as (value, text, selected).</summary>
    public List<Tuple<string, string, bool>> Items(string id)
    {
        Match m = Regex.Match(Html, "<select\\b" + TagBody + "\\sid=\"" + id + "\"" + TagBody + ">(.*?)</select>", RegexOptions.Singleline);
        Assert.True(m.Success, "no list " + id);
        return Regex.Matches(m.Groups[1].Value, "<option\\b(" + TagBody + ")>(.*?)</option>", RegexOptions.Singleline).Cast<Match>()
            .Select(o => Tuple.Create(Attr(o.Groups[1].Value, "value"), WebUtility.HtmlDecode(o.Groups[2].Value), o.Groups[1].Value.Contains("selected="))).ToList();
    }

    /// <summary>
    /// Null when no option is marked selected.
    /// </summary>
    public string Selected(string id) { return Items(id).Where(i => i.Item3).Select(i => i.Item1).FirstOrDefault(); }
}

/// <summary>The site's folders and database, laid back to the sample before each test.</summary>
public class SiteTest
{
    public static readonly string Top = FindTop();
    public static readonly string Print = Path.Combine(Top, "site", "FinanceMod", "Print");

    static string FindTop()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "db", "schema.sql"))) dir = Path.GetDirectoryName(dir);
        return dir;
    }

    public SiteTest()
    {
        // The Print folder is emptied and refilled from db/Print, so every test starts from the
        // sample settings files.
        foreach (string file in Directory.GetFiles(Print)) File.Delete(file);
        foreach (string file in Directory.GetFiles(Path.Combine(Top, "db", "Print"))) File.Copy(file, Path.Combine(Print, Path.GetFileName(file)));
        // Dropping the schema with cascade removes every table, renamed ones included, before
        // schema and sample are loaded again.
        Sql("drop schema public cascade; create schema public");
        foreach (string file in new[] { "schema.sql", "sample.sql" }) Sql(null, Path.Combine(Top, "db", file));
    }

    /// <summary>Runs SQL on the page's database and gives back the rows, one line each, fields split by '|'.</summary>
    public static string[] Sql(string sql, string file = null)
    {
        // -At prints rows unaligned without headers, fields joined by '|'; ON_ERROR_STOP makes a
        // failing statement end with a non-zero exit; double quotes are escaped for the -c
        // argument.
        var start = new ProcessStartInfo("psql", "-h 127.0.0.1 -U financemod -d financemod -q -At -v ON_ERROR_STOP=1 " + (file != null ? "-f " + file : "-c \"" + sql.Replace("\"", "\\\"") + "\""))
        { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
        start.EnvironmentVariables["PGPASSWORD"] = "financemod";
        using (Process process = Process.Start(start))
        {
            // Output is read to the end before waiting, so a full pipe cannot stall psql.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.True(process.ExitCode == 0, process.StandardError.ReadToEnd());
            // Empty lines are dropped, so a query with no rows gives an empty array.
            return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }

    public static string SettingsFile(string name) { return File.ReadAllText(Path.Combine(Print, name)); }
}
