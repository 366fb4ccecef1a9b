using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using UnityEngine;

#if SERVER
#else
using System.Text;
#endif

using Nettention.Proud;

public static class CommonUtil
{
#if SERVER
#else
    public static string LoadEncrypted(this string str, string path, byte[] Key)
    {
        try
        {
            using FileStream fs = File.Open(path, FileMode.Open);
            var buffer = new byte[fs.Length];
            fs.Read(buffer, 0, (int)fs.Length);

            var rm = new RijndaelManaged();
            rm.Key = Key;
            rm.Mode = CipherMode.ECB;
            rm.Padding = PaddingMode.PKCS7;

            var ict = rm.CreateDecryptor();
            var fdbk = ict.TransformFinalBlock(buffer, 0, buffer.Length);

            string re = System.Text.Encoding.UTF8.GetString(fdbk);
            return re;
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message);
            return string.Empty;
        }
    }

    public static bool LoadFromFile(ref string str, string path)
    {
        try
        {
            using FileStream fs = File.Open(path, FileMode.Open);
            var buffer = new byte[fs.Length];
            fs.Read(buffer, 0, (int)fs.Length);
            str = Encoding.UTF8.GetString(buffer);

            return true;
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message);
            return false;
        }
    }
#endif

    public static bool SaveWithEncrypt(this string str, string path, byte[] key)
    {
        var rm = new RijndaelManaged();
        rm.Key = key;
        rm.Mode = CipherMode.ECB;
        rm.Padding = PaddingMode.PKCS7;
        var ict = rm.CreateEncryptor();
        //텍스트 파일을 바이트 배열로 인코딩
        byte[] originalByte = System.Text.Encoding.UTF8.GetBytes(str);
        //파일을 AES 알고리즘으로 암호화
        byte[] changedByte = ict.TransformFinalBlock(originalByte, 0, originalByte.Length);
        //파일 출력
        using (var fs = File.Open(path, FileMode.Create))
        {
            fs.Write(changedByte, 0, changedByte.Length);
        }
        return true;
    }

    public static void SaveToFile(this string str, string path)
    {
        string directoryPath = Path.GetDirectoryName(path);
        if (!string.IsNullOrEmpty(directoryPath) && !Directory.Exists(directoryPath))
        {
            Directory.CreateDirectory(directoryPath);
        }

        File.WriteAllText(path, str);
    }

    public static bool IsEmpty<T>(this IList<T> list)
    {
        return list.Count == 0;
    }

    public static T Back<T>(this IList<T> list)
    {
        return list[list.Count - 1];
    }

    public static T Front<T>(this IList<T> list)
    {
        return list[0];
    }

    public static T PopFront<T>(this IList<T> list)
    {
        T result = list.Front();
        list.RemoveAt(0);

        return result;
    }

    public static T PopBack<T>(this IList<T> list)
    {
        T result = list.Back();
        list.RemoveAt(list.Count - 1);

        return result;
    }

    public delegate R Converter<R, T>(T param);

    public static List<R> Transform<R, T>(this List<T> list, Converter<R, T> converter)
    {
        List<R> result = new List<R>();

        list.ForEach(r => result.Add(converter(r)));

        return result;
    }

    public static R[] Transform<T, R>(this T[] array, Func<T, R> func)
    {
        R[] result = new R[array.Length];
        for (int i = 0; i < array.Length; ++i)
        {
            result[i] = func(array[i]);
        }

        return result;
    }

    public static bool Exists<T>(this T[] array, Predicate<T> pred)
    {
        for (int i = 0; i < array.Length; ++i)
        {
            if (pred(array[i]))
                return true;
        }

        return false;
    }

    public static T[] FindAll<T>(this T[] array, Predicate<T> pred)
    {
        List<T> result = new List<T>();
        for (int i = 0; i < array.Length; ++i)
        {
            if (pred(array[i]))
                result.Add(array[i]);
        }

        return result.ToArray();
    }

    public static T Find<T>(this T[] array, Predicate<T> pred)
    {
        for (int i = 0; i < array.Length; ++i)
        {
            if (pred(array[i]))
                return array[i];
        }

        return default(T);
    }

    public static void Fill<T>(this T[] array, T value)
    {
        for (int i = 0; i < array.Length; ++i)
        {
            array[i] = value;
        }
    }

    public static float GetEllipseAngle(Vector2 r, Vector2 v)
    {
        v.x *= r.y;
        v.y *= r.x;
        var angle = Vector2.Angle(Vector2.right, v);
        if (v.y < 0)
        {
            angle = -angle;
        }
        return angle;
    }
    public static float GetEllipseRadius(Vector2 r, float angle)
    {
        return GetEllipsePoint(r, angle).magnitude;
    }
    public static float GetEllipseRadius(Vector2 r, Vector2 v)
    {
        return GetEllipseRadius(r, GetEllipseAngle(r, v));
    }

    public static Vector2 GetEllipsePoint(Vector2 r, float angle)
    {
        var x = Mathf.Cos(angle * Mathf.Deg2Rad) * r.x;
        var y = Mathf.Sin(angle * Mathf.Deg2Rad) * r.y;

        return new Vector2(x, y);
    }

    public static Vector2 GetEllipsePoint(Vector2 r, Vector2 v)
    {
        return GetEllipsePoint(r, GetEllipseAngle(r, v));
    }

    public static void Gizmos_DrawEllipse(Vector2 r, Vector2 position)
    {
        float angle = 0;

        const int kEllipseDetail = 50;

        Vector2 pos = Vector2.zero;
        Vector2 prePos = Vector2.zero;

        for (int i = 0; i < kEllipseDetail + 1; ++i)
        {
            var x = Mathf.Cos(Mathf.Deg2Rad * angle) * r.x;
            var y = Mathf.Sin(Mathf.Deg2Rad * angle) * r.y;

            prePos = pos;
            pos.Set(x, y);
            pos += position;

            if (i > 0)
            {
                Gizmos.DrawLine(prePos, pos);
            }

            angle += 360.0f / kEllipseDetail;
        }
    }

    public static string TimeToString_ms(int time_ms)
    {
        int ms = time_ms / 10 % 100;

        time_ms = time_ms / 1000;

        int second = time_ms % 60;

        time_ms = time_ms / 60;

        int minutes = time_ms;

        return string.Format("{0:d1}:{1:d2}:{2:d2}", minutes, second, ms);
    }

    public static int GetCosutmeSlotUseCount(List<InventoryItem> items, string characterguid)
    {
        Dictionary<string, int> result = new Dictionary<string, int>();
        for (int i = 0; i < items.Count; i++)
        {
            InventoryItem item = items[i];
            if (item.iteminfo == null)
                continue;

            if (item.iteminfo.equipSlot == "costume")
            {
                if (!string.IsNullOrEmpty(characterguid))
                {
                    if (item.iteminfo.character_guid != characterguid)
                    {
                        continue;
                    }

                }

                int value;
                if (result.TryGetValue(item.item_guid, out value))
                {
                    result[item.item_guid] = value + 1;
                }
                else
                {
                    result.Add(item.item_guid, 1);
                }
            }
        }
        int count = 0;
        foreach (var item in result.Values)
        {
            count += item;
        }
        count -= result.Count;
        return count;
    }

    static public RmiContext CompressReliableSend = new RmiContext(MessagePriority.MessagePriority_High, MessageReliability.MessageReliability_Reliable, EncryptMode.EncryptMode_None) { compressMode = CompressMode.CompressMode_Zip };
}
