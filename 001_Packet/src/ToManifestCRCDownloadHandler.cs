/*
 * A streaming download handler that gathers the response body as UTF-8 text and reads the number
 * after "CRC: " from it. ReceiveData appends each chunk and counts bytes, and ReceiveContentLength
 * sets the expected size used for progress. GetCRC parses the text gathered so far.
 */
using System;
using System.Text;
using UnityEngine.Networking;


public class ToManifestCRCDownloadHandler : DownloadHandlerScript
{
    private int expected = -1;
    private int received = 0;
    private bool canceled = false;
    private StringBuilder stringBuilder = new StringBuilder();

    public ToManifestCRCDownloadHandler(byte[] buffer) : base(buffer) { }

    /// <summary>
    /// Returns no bytes; the body can only be read through GetCRC.
    /// </summary>
    protected override byte[] GetData() { return null; }

    protected override bool ReceiveData(byte[] data, int dataLength)
    {
        if (data == null || data.Length < 1) {
            return false;
        }
        stringBuilder.Append(System.Text.Encoding.UTF8.GetString(data, 0, dataLength));
        received += dataLength;
        return true;
    }

    public uint GetCRC()
    {
        return GetCRCFromManifest(stringBuilder.ToString());
    }
    
    public static uint GetCRCFromManifest(string value)
    {
        int pos = value.IndexOf("CRC: ");
        if (pos < 0)
            return 0;

        // Steps to the space after the colon; for "CRC: 123\n" the substring is " 123", which
        // parses to 123 because uint.TryParse allows surrounding whitespace by default.
        pos += 4;

        int nextReturnPos = value.IndexOf('\n', pos);

        if (nextReturnPos < 0)
            return 0;
		
        uint result = 0;
		// A failed parse leaves result at 0, the same value returned for a missing marker or a
		// missing newline.
		uint.TryParse(value.Substring(pos, nextReturnPos - pos), out result);

        return result;
    }

    public int GetDownloadedSize()
    {
        return received;
    }

    protected override float GetProgress()
    {
        // Reports 0 until the content length is known; 500 of 2000 bytes gives 0.25.
        if (expected < 0) return 0;
        return (float)received / expected;
    }

    protected override void CompleteContent()
    {
    }

    protected override void ReceiveContentLength(int contentLength)
    {
        expected = contentLength;
    }

    public void Cancel()
    {
        canceled = true;
    }
}
