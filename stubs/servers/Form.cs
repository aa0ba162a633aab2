// Part of the stand-in for the game's servers: reads the fields a request carries, as the game's
// WWWForm sends them (POST, urlencoded or multipart/form-data) or as a GET query string (curl).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

public static class Form
{
    public static Dictionary<string, string> Read(HttpListenerRequest req)
    {
        var f = new Dictionary<string, string>();
        AddUrlEncoded(f, req.Url.Query.TrimStart('?'));
        if (!req.HasEntityBody) return f;
        string body;
        using (var r = new StreamReader(req.InputStream, Encoding.UTF8))
            body = r.ReadToEnd();
        string type = req.ContentType ?? string.Empty;
        if (type.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase))
            AddMultipart(f, body, Boundary(type));
        else
            AddUrlEncoded(f, body);
        return f;
    }

    private static void AddUrlEncoded(Dictionary<string, string> f, string text)
    {
        foreach (string pair in text.Split('&'))
        {
            if (pair.Length == 0) continue;
            int eq = pair.IndexOf('=');
            string k = WebUtility.UrlDecode(eq < 0 ? pair : pair.Substring(0, eq));
            string v = eq < 0 ? string.Empty : WebUtility.UrlDecode(pair.Substring(eq + 1));
            f[k] = v;
        }
    }

    private static string Boundary(string type)
    {
        foreach (string part in type.Split(';'))
        {
            string p = part.Trim();
            if (p.StartsWith("boundary=", StringComparison.OrdinalIgnoreCase))
                return p.Substring(9).Trim('"');
        }
        throw new BadRequest("multipart without boundary");
    }

    private static void AddMultipart(Dictionary<string, string> f, string body, string boundary)
    {
        foreach (string part in body.Split(new[] { "--" + boundary }, StringSplitOptions.None))
        {
            int split = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
            if (split < 0) continue;
            string head = part.Substring(0, split);
            string value = part.Substring(split + 4);
            if (value.EndsWith("\r\n")) value = value.Substring(0, value.Length - 2);
            int n = head.IndexOf("name=", StringComparison.OrdinalIgnoreCase);
            if (n < 0) continue;
            string name = head.Substring(n + 5);
            int end = name.IndexOfAny(new[] { ';', '\r', '\n' });
            if (end >= 0) name = name.Substring(0, end);
            f[name.Trim().Trim('"')] = value;
        }
    }
}
