/*
 * Saves the choices of a print settings page into a per-college XML file and gives the folder name
 * of the running page. Both public save methods build a path from the module folder and college
 * code and pass all other values unchanged to one private writer. That writer reads the current
 * settings from the path, overwrites the fields it was given and writes the object back.
 */
using System.Web;

/// <summary>Writes the values of a settings save into the college's print settings files.</summary>
public class Common2Functions
{
    /// <summary>Writes the values into the college's receipt file, keeping its other values.</summary>
    public void saveprintsetting(int collegecode, string valid, bool addr1, bool addr2, bool addr3, bool llogo, bool rlogo, bool dist, bool state, bool univ, bool time, bool degree, bool sem, bool rollno, bool regno, bool studname, bool fname, bool mname, bool degname, bool adminno, bool appno, bool validity, bool colgname, bool year, bool seattype, bool boarding, bool mobile, bool mail, bool website, bool commonname, string concession, bool student, string module, bool showdatetime)
    {
        // For module FinanceMod and college code 13, the path is
        // ~/FinanceMod/Print/13collegeprintsettings.xml; the code is joined to the file name with
        // no separator.
        save("~/" + module + "/Print/" + collegecode + "collegeprintsettings.xml", valid, addr1, addr2, addr3, llogo, rlogo, dist, state, univ, time, degree, sem, rollno, regno, studname, fname, mname, degname, adminno, appno, validity, colgname, year, seattype, boarding, mobile, mail, website, commonname, concession, student, showdatetime);
    }

    /// <summary>Writes the values into the college's challan file, keeping its other values.</summary>
    public void saveprintsetting1(int collegecode, string valid, bool addr1, bool addr2, bool addr3, bool llogo, bool rlogo, bool dist, bool state, bool univ, bool time, bool degree, bool sem, bool rollno, bool regno, bool studname, bool fname, bool mname, bool degname, bool adminno, bool appno, bool validity, bool colgname, bool year, bool seattype, bool boarding, bool mobile, bool mail, bool website, bool commonname, string concession, bool student, string module, bool showdatetime)
    {
        // Same values and order as saveprintsetting; only the file name differs, so receipt and
        // challan settings live in separate files.
        save("~/" + module + "/Print/" + collegecode + "challanprintsettings.xml", valid, addr1, addr2, addr3, llogo, rlogo, dist, state, univ, time, degree, sem, rollno, regno, studname, fname, mname, degname, adminno, appno, validity, colgname, year, seattype, boarding, mobile, mail, website, commonname, concession, student, showdatetime);
    }

    /// <summary>
    /// Values arrive by position in a long list of mostly bool parameters. A new setting must
    /// therefore be added at the same place in both public signatures, both calls and here, since
    /// two swapped bools still compile.
    /// </summary>
    void save(string path, string valid, bool addr1, bool addr2, bool addr3, bool llogo, bool rlogo, bool dist, bool state, bool univ, bool time, bool degree, bool sem, bool rollno, bool regno, bool studname, bool fname, bool mname, bool degname, bool adminno, bool appno, bool validity, bool colgname, bool year, bool seattype, bool boarding, bool mobile, bool mail, bool website, bool commonname, string concession, bool student, bool showdatetime)
    {
        ReceiptSettings settings = new ReceiptSettings();
        // Reading from the path first means fields not assigned below keep what was read when
        // _write saves.
        settings.read_print_Settings(path);
        settings.Valuptodate = valid;
        settings.Address1 = addr1;
        settings.Address2 = addr2;
        settings.Address3 = addr3;
        settings.Leftlogo = llogo;
        settings.Rightlogo = rlogo;
        settings.District = dist;
        settings.State = state;
        settings.University = univ;
        settings.Time = time;
        settings.Dgree = degree;
        settings.Semester = sem;
        settings.Rollno = rollno;
        settings.Regno = regno;
        settings.Studname = studname;
        settings.Fathername = fname;
        settings.Mothername = mname;
        settings.Degreename = degname;
        settings.Adminno = adminno;
        settings.Appno = appno;
        settings.Validitydate = validity;
        settings.Collegename = colgname;
        // The year flag is stored as Batch.
        settings.Batch = year;
        settings.seattype = seattype;
        settings.Boarding = boarding;
        settings.MobileNo = mobile;
        settings.Mail = mail;
        settings.Website = website;
        settings.Common = commonname;
        settings.Concessionlabelname = concession;
        settings.StudentCopy = student;
        settings.showDateTime = showdatetime;
        settings._write();
    }
}

public static class common
{
    /// <summary>The folder of the current page, such as FinanceMod.</summary>
    public static string GetModuleName()
    {
        // For ~/FinanceMod/CRSettings.aspx the parts are ~, FinanceMod and CRSettings.aspx, so
        // index 1 gives FinanceMod; a page at the root, such as ~/Default.aspx, would give
        // Default.aspx. This needs a current request, since HttpContext.Current is read here.
        string path = HttpContext.Current.Request.AppRelativeCurrentExecutionFilePath;
        return path.Split('/')[1];
    }
}
