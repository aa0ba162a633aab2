// Stands in for the game's published coupon sheet (AllPopupManager.url): serves coupons.tsv
// (code<TAB>money<TAB>gold<TAB>deal a row, no header row; the game splits on '\n' and '\t' and
// looks at every row), leaving out the file's '#' comment lines.
using System.IO;
using System.Linq;

public sealed class CouponSheet
{
    public readonly string File;

    public CouponSheet(string file)
    {
        File = file;
    }

    public string Text()
    {
        var rows = System.IO.File.ReadAllLines(File)
            .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"));
        return string.Join("\n", rows);
    }
}
