using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace ralrovan.XCore
{
    /// <summary>HTTP for the whole program; the proxy setting applies to every call.</summary>
    public static class Net
    {
        /// <summary>Null = no proxy.</summary>
        public static IWebProxy Proxy;

        public static void SetProxy(bool use, string address)
        {
            Net.Proxy = use && !string.IsNullOrWhiteSpace(address) ? new WebProxy(address.Trim()) : null;
        }

        /// <summary>GET of a text (e.g. the ad); null when the server answers other than 200.</summary>
        public static string GetText(string url) => Request("GET", url, null, null, null, out string text) == 200 ? text : null;

        internal static string Form(params string[] pairs)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < pairs.Length; i += 2)
                sb.Append(i == 0 ? "" : "&").Append(pairs[i]).Append('=').Append(Uri.EscapeDataString(pairs[i + 1] ?? ""));
            return sb.ToString();
        }

        /// <summary>One HTTP call; returns the status code and the answer's text. Connection failures throw.</summary>
        internal static int Request(string method, string url, byte[] body, string contentType, CookieContainer cookies, out string text)
        {
            var req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = method;
            req.Proxy = Net.Proxy;
            req.CookieContainer = cookies;
            if (body != null)
            {
                req.ContentType = contentType;
                req.ContentLength = body.Length;
                using (Stream s = req.GetRequestStream()) s.Write(body, 0, body.Length);
            }
            HttpWebResponse resp;
            try { resp = (HttpWebResponse)req.GetResponse(); }
            catch (WebException ex) when (ex.Response is HttpWebResponse r) { resp = r; }
            using (resp)
            using (var reader = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
            {
                text = reader.ReadToEnd();
                return (int)resp.StatusCode;
            }
        }

        /// <summary>A refusal by the server, carrying its answer's text.</summary>
        internal static WebException Refused(string text) => new WebException(text.Trim(), WebExceptionStatus.ProtocolError);

        internal static string PostForm(string url, CookieContainer cookies, out int status, params string[] pairs)
        {
            status = Request("POST", url, Encoding.UTF8.GetBytes(Form(pairs)), "application/x-www-form-urlencoded", cookies, out string text);
            return text;
        }
    }

    /// <summary>Sending segments and registering accounts at the mail hosts of Servers.Current.</summary>
    public static class Mail
    {
        /// <summary>A segment as an attachment by SMTP, logged in as <paramref name="from"/>, into the mailbox of <paramref name="to"/>
        /// (for an upload both are the account that keeps the segment). Refusals throw SmtpException.</summary>
        public static void SendSmtp(Account from, Account to, string temat, string fileName, byte[] data)
        {
            MailHost host = Servers.Current.Host(from.Host);
            using (var smtp = new SmtpClient(host.SmtpHost, host.SmtpPort))
            using (var msg = new MailMessage(from.Address, to.Address, temat, ""))
            {
                smtp.Credentials = new NetworkCredential(from.Address, from.Haslo);
                msg.Attachments.Add(new Attachment(new MemoryStream(data), fileName, "application/octet-stream"));
                smtp.Send(msg);
            }
        }

        /// <summary>A segment by the host's HTTP upload into the account's own mailbox; a refusal throws WebException with the server's text.</summary>
        public static void UploadHttp(Account acc, string temat, string fileName, byte[] data)
        {
            MailHost host = Servers.Current.Host(acc.Host);
            string url = host.HttpUrl + "upload?" + Net.Form("login", acc.Address, "haslo", acc.Haslo, "temat", temat, "plik", fileName);
            if (Net.Request("POST", url, data, "application/octet-stream", null, out string text) != 200)
                throw Net.Refused(text);
        }

        /// <summary>Registers login@host with that password: true when made, false when the address exists (409);
        /// other refusals throw WebException.</summary>
        public static bool Register(MailHost host, string login, string haslo)
        {
            string text = Net.PostForm(host.HttpUrl + "register", null, out int status, "login", login + "@" + host.Name, "haslo", haslo);
            if (status == 409) return false;
            if (status != 200) throw Net.Refused(text);
            return true;
        }
    }
}
