/*
 * Extension methods that keep an XmlDocument in a Rijndael-encrypted file and a find-or-create
 * helper for child elements. Saving encrypts the UTF-8 OuterXml with ECB and PKCS7 padding, and
 * loading reverses those steps, so both calls need the same key.
 */
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Xml;

public static class XmlUtil
{

    /// <summary>
    /// Any failure, such as a missing file, a wrong key, bad padding or malformed XML, is caught
    /// and returns false.
    /// </summary>
    public static bool LoadEncrypted(this XmlDocument doc, string path, byte[] Key)
    {
        try
        {
            using (FileStream fsRead = File.Open(path, System.IO.FileMode.Open))
            {
                // 받아온 배열 int 만큼의 배열 생성
                byte[] fsReadByte = new byte[fsRead.Length];
                // fsRead.Length만큼 배열에 읽음
                fsRead.Read(fsReadByte, 0, (int)fsRead.Length);

                // 암호화 알고리즘
                RijndaelManaged pRijndael = new RijndaelManaged();
                // The key must be 16, 24 or 32 bytes, or this throws into the catch below.
                pRijndael.Key = Key;
                pRijndael.Mode = CipherMode.ECB;
                pRijndael.Padding = PaddingMode.PKCS7;

                // 해석기
                ICryptoTransform decryptor = pRijndael.CreateDecryptor();
                // 바이트 단위로 변환 배열, 시작위치, 최대크기
                byte[] desBytes = decryptor.TransformFinalBlock(fsReadByte, 0, fsReadByte.Length);

                string s = System.Text.Encoding.UTF8.GetString(desBytes);

                doc.LoadXml(s);
            }
        }
        catch (System.Exception)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Errors are not caught here, so this either throws or returns true.
    /// </summary>
    public static bool SaveWithEncrypt(this XmlDocument doc, string path, byte[] key)
    {
        RijndaelManaged pRijndael = new RijndaelManaged();
        pRijndael.Key = key;
        pRijndael.Mode = CipherMode.ECB;
        pRijndael.Padding = PaddingMode.PKCS7;

        ICryptoTransform encryptor = pRijndael.CreateEncryptor();

        // 문자열을 바이트로 변환
        byte[] plainBytes = System.Text.Encoding.UTF8.GetBytes(doc.OuterXml);
        // plainBytes 를 암호화
        byte[] encryptBytes = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);


        // FileStream 객체 생성
        using (FileStream fsStream = File.Open(path, System.IO.FileMode.Create))
        {
            fsStream.Write(encryptBytes, 0, encryptBytes.Length);
        }

        return true;
    }

    // xpath에 해당 element를 확인하고 있으면 반환, 없으면 생성해서 반환한다.
    public static XmlElement GetElementWithCreate(this XmlElement parent, XmlDocument doc, string xpath, string elemname)
    {
        // The cast throws if xpath matches a node that is not an element.
        XmlElement elem = (XmlElement)parent.SelectSingleNode(xpath);
        
        // 실제 있는지 확인하고 반환
        if (elem == null)
        {
            // The element is named by elemname, not by xpath, so later lookups find it only if
            // xpath selects that name.
            elem = doc.CreateElement(elemname);
            parent.AppendChild(elem);
        }

        return elem;
    }
}
