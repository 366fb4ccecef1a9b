// Stand-in for the NativeShare plugin (stubs/, not the plugin's code): there is no share sheet, the request is printed.
using System;

public class NativeShare
{
    public static void Share(string body, string filePath, string url, string subject, string mimeType, bool chooser, string chooserText)
    {
        Console.WriteLine(string.Format("Share [{0}] {1} {2} {3}", subject, body, url, filePath));
    }
}
