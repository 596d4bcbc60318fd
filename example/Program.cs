using System;
using wordop;

/// <summary>
/// Builds one case request card (案件请示卡) from the command line and saves it:
/// example.exe OUT.doc 案由 犯罪嫌疑人 简要案情
/// </summary>
static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length < 4)
        {
            Console.Error.WriteLine("usage: example.exe OUT.doc 案由 犯罪嫌疑人 简要案情");
            return 2;
        }
        var card = new CaseRequestCard();
        card.filename = System.IO.Path.GetFullPath(args[0]);
        card.CaseCause = args[1];
        card.Suspects = args[2];
        card.BriefFacts = args[3];
        card.liantoword();
        card.savetofile();
        Console.WriteLine(card.filename);
        return 0;
    }
}
