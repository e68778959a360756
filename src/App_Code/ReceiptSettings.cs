using System;
using System.IO;
using System.Reflection;
using System.Web;
using System.Xml;

/// <summary>
/// The print settings of one receipt or challan layout, kept in an XML file with one element a
/// value, named as the field it fills.
/// </summary>
public class ReceiptSettings
{
    public int readheader;
    public int readfooter;
    public string Valuptodate = "";
    public string Concessionlabelname = "";
    public bool Collegename, Address1, Address2, Address3, Leftlogo, Rightlogo, District, State, University, Time,
        Dgree, Semester, Rollno, Regno, Studname, Fathername, Mothername, Degreename, Adminno, Appno, Validitydate,
        MobileNo, Mail, Website, Batch, seattype, Boarding, Common, AllotedFee, Fine, Balance, SemYear, Preivous,
        Excess, Total, FineInRow, TotColumn, Concession, Feeamount, DedAmount, TotAmount, PaidAmount, ShowBalOnly,
        SemSelect, StudentCopy, showDateTime;

    string file;

    /// <summary>
    /// Loads every value from the file at the path, taken as the current page takes it, and
    /// remembers the file for _write. A value the file lacks, or a file that is missing, gives
    /// the default value.
    /// </summary>
    public void read_print_Settings(string path)
    {
        file = HttpContext.Current.Server.MapPath(path);
        XmlDocument doc = new XmlDocument();
        if (File.Exists(file))
            doc.Load(file);
        ReceiptSettings defaults = new ReceiptSettings();
        foreach (FieldInfo field in GetType().GetFields())
        {
            XmlNode node = doc.DocumentElement == null ? null : doc.DocumentElement.SelectSingleNode(field.Name);
            field.SetValue(this, node == null ? field.GetValue(defaults) : Convert.ChangeType(node.InnerText, field.FieldType));
        }
    }

    /// <summary>Writes every value to the file last read, making its folder.</summary>
    public void _write()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        using (XmlWriter writer = XmlWriter.Create(file, new XmlWriterSettings { Indent = true }))
        {
            writer.WriteStartElement("PrintSettings");
            foreach (FieldInfo field in GetType().GetFields())
                writer.WriteElementString(field.Name, Convert.ToString(field.GetValue(this)));
            writer.WriteEndElement();
        }
    }
}
