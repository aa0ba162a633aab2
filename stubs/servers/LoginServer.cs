// Stands in for the game's login server (timeadress in SignandLocate). It keeps each account's
// name, password and nation (the game's ranking uid is "name/nation").
//   /idcheck uid        -> 5 when the name is free, 1 when it is taken
//   /initid uid pw      -> makes the account (the password), answers 1
//   /initna uid nation  -> sets the account's nation, answers 1 (the game sends it beside initid,
//                          so either may come first)
//   /login uid pw       -> 2 for an unknown name, 3 for a wrong password, else ["name",nation]
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;

public sealed class LoginServer
{
    public sealed class Account
    {
        public string Name;
        public string Password;
        public int Nation;
        public string Uid { get { return Name + "/" + Nation; } }
    }

    public readonly Dictionary<string, Account> Accounts = new Dictionary<string, Account>();

    public string IdCheck(string uid)
    {
        Account a;
        return Accounts.TryGetValue(uid, out a) && a.Password != null ? "1" : "5";
    }

    public string InitId(string uid, string pw)
    {
        Get(uid).Password = pw;
        return "1";
    }

    public string InitNa(string uid, int nation)
    {
        Get(uid).Nation = nation;
        return "1";
    }

    public string LogIn(string uid, string pw)
    {
        Account a;
        if (!Accounts.TryGetValue(uid, out a) || a.Password == null) return "2";
        if (a.Password != pw) return "3";
        return JsonSerializer.Serialize(new object[] { a.Name, a.Nation },
            new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping });
    }

    private Account Get(string uid)
    {
        Account a;
        if (!Accounts.TryGetValue(uid, out a))
            Accounts[uid] = a = new Account { Name = uid };
        return a;
    }
}
