/*
 * Fills a registration page with a product key from a license provider and a path under the
 * application root built from a name decoded at runtime, then ends the session when a per-request
 * license check fails. StringCipher supplies the decoders: two base64 routines that share one
 * keyed byte stream, plus a character-shift routine.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

public class Registration : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.WebControls.ImageButton btnHome;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.TextBox lblProductKey;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// Both labels are filled before the license check, so the page shows the key and path even
    /// when the session is abandoned.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        TeamAlertsLicenseProvider.TeamAlertsLicFileProvider licenseProvider = new TeamAlertsLicenseProvider.TeamAlertsLicFileProvider();
        lblProductKey.Text = licenseProvider.GetProductKey();
        string licenseFilePath = Path.Combine(System.Web.Hosting.HostingEnvironment.ApplicationPhysicalPath, StringCipher.DecodeUtf8("q85ZPzxXUg=="));
        // Puts the physical path in place of a decoded placeholder token in the label's existing
        // text; if the token is absent, the text is unchanged.
        Label1.Text = Label1.Text.Replace(StringCipher.DecodeUtf8("mPh1emp41mE="), licenseFilePath);
        TeamAlertsSecurityProvider.SecurityProvider provider = new TeamAlertsSecurityProvider.SecurityProvider();
        if (provider.CheckOnRequestLicenseIsValid() == true)
        {
        }
        else
        {
            Session.Abandon();
        }
    }
}

internal class StringCipher
{
    /// <summary>
    /// Subtracts 5725 plus the index from each character, wrapping within 16 bits: index 0 loses
    /// 5725, index 1 loses 5726. Null or empty input is returned as is.
    /// </summary>
    public static string ShiftChars(string str)
    {
        if (str == null || str.Length == 0) return str;
        char[] buff = str.ToCharArray();
        for (int i = 0; i < buff.Length; i++) buff[i] = (char)(buff[i] - (ushort)(5725 + i));
        return new String(buff);
    }

    public static string DecodeUnicode(string str)
    {
        try
        {
            uint c1 = 591983395u, c2 = 1916441025u;
            byte[] b = Convert.FromBase64String(str);
            byte prev = 19;
            for (int i = 0; i < b.Length; i++)
            {
                // Both states mix in the previously decoded byte, so each output byte depends on
                // every earlier one and the input must be decoded whole and in order.
                c1 = (c1 * 4343255u + prev + 5235457u) % 4294967294u;
                c2 = (c2 * 5354354u + prev + 22646641u) % 4294967294u;
                // Subtracts the low byte of c2, then XORs with the low byte of c1.
                b[i] = (byte)(b[i] - (byte)c2);
                b[i] = (byte)(b[i] ^ c1);
                prev = b[i];
            }
            return System.Text.Encoding.Unicode.GetString(b);
        }
        catch
        {
            // Invalid or null base64 input gives null instead of an exception.
            return null;
        }
    }

    /// <summary>
    /// Runs the same keyed stream as DecodeUnicode; only the final text encoding differs.
    /// </summary>
    public static string DecodeUtf8(string str)
    {
        try
        {
            uint c1 = 591983395u, c2 = 1916441025u;
            byte[] b = Convert.FromBase64String(str);
            byte prev = 19;
            for (int i = 0; i < b.Length; i++)
            {
                c1 = (c1 * 4343255u + prev + 5235457u) % 4294967294u;
                c2 = (c2 * 5354354u + prev + 22646641u) % 4294967294u;
                b[i] = (byte)(b[i] - (byte)c2);
                b[i] = (byte)(b[i] ^ c1);
                prev = b[i];
            }
            return System.Text.Encoding.UTF8.GetString(b);
        }
        catch
        {
            return null;
        }
    }
}
