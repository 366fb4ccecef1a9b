/*
 * Streams a UnityWebRequest body chunk by chunk into a file opened when the handler is built,
 * creating its folder first, so GetData has nothing to give. received counts the bytes written and
 * expected holds the Content-Length for progress. When the file could not be opened, each chunk is
 * refused with false, which makes Unity abort the download.
 */
using System.IO;
using UnityEngine.Networking;

/// <summary>
/// Writes a download straight into a file; Close must be called when the download ends.
/// </summary>
public class ToFileDownloadHandler : DownloadHandlerScript
{
    private FileStream fileStream;
    private int expected = -1;
    private int received = 0;

    public ToFileDownloadHandler(byte[] buffer, string path) : base(buffer)
    {
        try
        {
            string directory = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);
            fileStream = new FileStream(path, FileMode.Create, FileAccess.Write);
        }
        catch (IOException e)
        {
            UnityEngine.Debug.LogError(e.Message);
            // Leaves IsEnableWrite false so the caller can check it before sending.
            fileStream = null;
        }
    }

    public bool IsEnableWrite()
    {
        return fileStream != null;
    }

    public int GetDownloadedSize()
    {
        return received;
    }

    public void Close()
    {
        if (fileStream != null)
        {
            fileStream.Close();
            fileStream = null;
        }
    }

    protected override byte[] GetData() { return null; }

    protected override bool ReceiveData(byte[] data, int dataLength)
    {
        if (fileStream == null || data == null || dataLength < 1)
            return false;
        fileStream.Write(data, 0, dataLength);
        received += dataLength;
        return true;
    }

    protected override float GetProgress()
    {
        // With a Content-Length of 2000 and 500 bytes written, progress is 0.25; until the length
        // arrives, expected is -1 and progress stays 0.
        if (expected < 0) return 0;
        return (float)received / expected;
    }

    protected override void ReceiveContentLength(int contentLength)
    {
        expected = contentLength;
    }

    protected override void CompleteContent()
    {
        if (fileStream != null)
            fileStream.Flush();
    }
}
