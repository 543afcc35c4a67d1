/*
 * Stateless helpers: format strings for a given number of decimal places, conversions between
 * strings and byte arrays, hex or decimal text to uint, month abbreviations to two-digit numbers,
 * and copies between byte arrays and structs through unmanaged memory. BinaryFormatter-based
 * methods turn serializable objects into bytes and back and make deep copies. Astas2DllCommuClass
 * uses GetString(byte[]) to decode string replies.
 */
using System;
using System.Linq;
using System.Text;

using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;


namespace ASTAS2_DLL
{
    public class Astas2DllMiscClass
    {
        /// <summary>
        /// Fixed byte count that GetString(byte[]) decodes.
        /// </summary>
        public const byte MAX_STR_LEN = 28;

        public Astas2DllMiscClass()
        {
        }

        /* 获取小数字符串控件赋值 */
        public string GetDecString(byte u8NodeID, byte u8NodeChn, byte u8Digits)
        {
            // 0 to 6 digits give "0" followed by that many decimal zeros, so 3 gives "0.000"; any
            // other count gives "0.0". Only u8Digits affects the result.
            string strDec = "";

            byte digit = 1;

            digit = u8Digits;
             
            switch (digit)
            {
                case 0:
                    strDec = "0";
                    break;

                case 1:
                    strDec = "0.0";
                    break;

                case 2:
                    strDec = "0.00";
                    break;

                case 3:
                    strDec = "0.000";
                    break;

                case 4:
                    strDec = "0.0000";
                    break;

                case 5:
                    strDec = "0.00000";
                    break;

                case 6:
                    strDec = "0.000000";
                    break;

                default:
                    strDec = "0.0";
                    break;
            }

            return strDec;
        }

        /* 获取小数字符串显示格式 */
        public string GetFormatString(byte u8Digits)
        {
            string strForm = "";

            // .NET custom numeric formats: 2 gives "#0.00", so 3.14159 prints as 3.14 and 0.5 as
            // 0.50; counts above 6 fall back to one decimal.
            switch (u8Digits)
            {
                case 0:
                    strForm = "#0"; 
                    break;

                case 1:
                    strForm = "#0.0";
                    break;

                case 2:
                    strForm = "#0.00";
                    break;

                case 3:
                    strForm = "#0.000";
                    break;

                case 4:
                    strForm = "#0.0000";
                    break;

                case 5:
                    strForm = "#0.00000";
                    break;

                case 6:
                    strForm = "#0.000000";
                    break;

                default:
                    strForm = "#0.0";
                    break;
            }
            return strForm;
        }

        /* 字节数组转结构体 */
        public object ByteArrayToStruct(byte[] array, int offset, Type structType)
        {
            // Only sequential layout is accepted; explicit or auto layout throws
            // ArgumentException.
            if (structType.StructLayoutAttribute.Value != LayoutKind.Sequential)
            {
                throw new ArgumentException("structType ist keine Struktur oder nicht Sequentiell.");
            }

            int structSize = Marshal.SizeOf(structType);
            byte[] structBytes;
            // A positive offset copies structSize bytes out first; otherwise the array is read
            // from its start and must hold at least structSize bytes.
            if (offset > 0)
            {
                structBytes = new byte[structSize];
                Array.Copy(array, offset, structBytes, 0, structSize);
            }
            else
                structBytes = array;

            // Pinned so the garbage collector cannot move the array while PtrToStructure reads it;
            // the handle is freed right after.
            GCHandle handle = GCHandle.Alloc(structBytes, GCHandleType.Pinned);
            object result = Marshal.PtrToStructure(handle.AddrOfPinnedObject(), structType);
            handle.Free();

            return result;
        }


        /* 字符串转成字节数组 */
        public byte[] GetBytes(string str)
        {
            // Raw UTF-16 code units, two bytes per character in machine order: "AB" gives 41 00 42
            // 00 on a little-endian machine.
            byte[] bytes = new byte[str.Length * 2];
            Buffer.BlockCopy(str.ToCharArray(),0,bytes,0,bytes.Length);
            return bytes;
        }

        /* 数组转成字符串 */
        public String GetString(byte[] bytes)
        {
            // Always decodes exactly the first MAX_STR_LEN (28) bytes as UTF-8, zero bytes kept as
            // NUL characters; an array shorter than 28 makes BlockCopy throw.
            byte[] byteTmp = new byte[bytes.Length];
            Buffer.BlockCopy(bytes, 0, byteTmp, 0, MAX_STR_LEN);

            String name = System.Text.Encoding.UTF8.GetString(byteTmp, 0, MAX_STR_LEN);

            return name;
        }

        /* 数组转成字符串 */
        public String GetString(byte[] bytes, int len)
        {
            // Same as above with len in place of 28; a len larger than the array throws.
            byte[] byteTmp = new byte[bytes.Length];
            Buffer.BlockCopy(bytes, 0, byteTmp, 0, len);

            String name = System.Text.Encoding.UTF8.GetString(byteTmp, 0, len);

            return name;
        }

        public byte[] StringToByteArray(string str, int length)
        {
            // Pads with spaces up to length but never shortens; characters outside ASCII become
            // '?'. Example: "AB" with 4 gives 41 42 20 20.
            return System.Text.Encoding.ASCII.GetBytes(str.PadRight(length, ' '));
        }

        /* 数字字符串转16进制 */
        public uint StringToHex(string s)
        {
            uint value;
            // Convert.ToUInt32 with base 16 accepts the added 0x prefix, so "1A" gives 26; text
            // that is not hex throws FormatException.
            string num = "0x" + s;

            value = Convert.ToUInt32(num,16);

            return value;
        }

        public uint StringToDec(string s)
        {
            uint value;
            string num = s;

            // "42" gives 42; text with non-digits throws FormatException.
            value = Convert.ToUInt32(num,10);

            return value;
        }

        public string MonthToMonth(string month)
        {
            // Matches case-sensitive three-letter English abbreviations; anything else returns an
            // empty string.
            string str = string.Empty;
            if (month == "Jan") str = "01";
            if (month == "Feb") str = "02";
            if (month == "Mar") str = "03";
            if (month == "Apr") str = "04";
            if (month == "May") str = "05";
            if (month == "Jun") str = "06";
            if (month == "Jul") str = "07";
            if (month == "Aug") str = "08";
            if (month == "Sep") str = "09";
            if (month == "Oct") str = "10";
            if (month == "Nov") str = "11";
            if (month == "Dec") str = "12";
            return str;
        }

        #region 结构体转换Byte数组
        public byte[] StructureToByteArray(object obj)
        {
            // The size comes from Marshal.SizeOf, so obj must be a struct or a class with a
            // defined layout; the unmanaged buffer is freed after the copy.
            int len = Marshal.SizeOf(obj);

            byte[] bytearray = new byte[len];

            IntPtr ptr = Marshal.AllocHGlobal(len);

            // The false argument skips DestroyStructure, since the memory was just allocated and never
            // filled.
            Marshal.StructureToPtr(obj, ptr, false);

            Marshal.Copy(ptr, bytearray, 0, len);

            Marshal.FreeHGlobal(ptr);

            return bytearray;
        }

        /// <summary>

        /// 対象物体を Byte 配列に変換します
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>

        public byte[] ObjectToByteArray(object obj)

        {

            // obj and everything it references must be marked serializable, or Serialize throws.
            BinaryFormatter bf = new BinaryFormatter();

            using (MemoryStream ms = new MemoryStream())

            {

                bf.Serialize(ms, obj);

                return ms.ToArray();

            }

        }

        /// <summary>

        /// Byteシーケンスを対象のオブジェクトに戻す
        /// </summary>
        /// <param name="bytes"></param>

        /// <returns></returns>

        public object ByteArrayToObject(ref byte[] bytes)

        {

            // Rebuilds whatever object graph the bytes hold; the caller casts the result.
            BinaryFormatter bf = new BinaryFormatter();

            using (MemoryStream ms = new MemoryStream(bytes))

            {

                Object obj = (Object)bf.Deserialize(ms);

                return obj;

            }

        }



        public void ByteArrayToStructure(byte[] bytearray, ref object obj)

        {

            // Reads exactly Marshal.SizeOf(obj) bytes from the start of bytearray, builds a new
            // instance of obj's type, and assigns it through ref, so the variable passed in is
            // replaced.
            int len = Marshal.SizeOf(obj);



            IntPtr i = Marshal.AllocHGlobal(len);



            Marshal.Copy(bytearray, 0, i, len);



            obj = Marshal.PtrToStructure(i, obj.GetType());



            // release ptr

            Marshal.FreeHGlobal(i);

        }

        /// <summary>

        /// 指定した「Object」とこの「Object」が参照する可能性のある

        /// 全てのオブジェクトを複製（ディープコピー）します。

        /// </summary>

        /// <typeparam name="T">このメソッドが参照する可能性のあるオブジェクト</typeparam>

        /// <param name="obj">複製する「Object」</param>

        /// <returns>複製されたObjectと、それが参照する可能性のある全てのオブジェクト</returns>

        public T DeepCopy<T>(T obj)

        {

            // Works only for serializable object graphs; the copy shares no references with obj.
            BinaryFormatter bf = new BinaryFormatter();



            using (MemoryStream ms = new MemoryStream())

            {

                //現在のオブジェクトをメモリストリームに serialize

                bf.Serialize(ms, obj);



                //メモリストリームの位置をリセット

                ms.Position = 0;



                //メモリストリームから、新しい object を作成、非serializeして返す。このとき型をキャストする。

                T copy = (T)bf.Deserialize(ms);



                return copy;

            }

        }
        #endregion
    }
}
