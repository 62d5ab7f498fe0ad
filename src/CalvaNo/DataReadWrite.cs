using System.IO;
using System.Security.Cryptography;
using System.Text;
using System;

namespace CalvaNo
{
    internal class DataReadWrite
    {
        public static byte[] key = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };
        private static byte[] iv = new byte[8];


        public static string ReadData(string filePath)
        {
            FileInfo businessFile = new FileInfo(filePath);
            if (!businessFile.Exists)
            {
                return string.Empty;
            }
            FileStream fsRead = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            TripleDES desEncrypt = new TripleDESCryptoServiceProvider();
            CryptoStream csRead = new CryptoStream(fsRead, desEncrypt.CreateDecryptor(key, iv), CryptoStreamMode.Read);

            StringBuilder stringRead = new StringBuilder();
            int currentByte;
            for (int i = 0; i < fsRead.Length; i++)
            {
                currentByte = csRead.ReadByte();
                if (currentByte == 0)
                    break;
                stringRead.Append(Convert.ToChar(currentByte));
            }
            csRead.Close();
            fsRead.Close();

            return stringRead.ToString();
        }

        public static void WriteData(string filePath, string data)
        {
            FileStream fsData = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Write);
            TripleDES desEncrypt = new TripleDESCryptoServiceProvider();
            CryptoStream csData = new CryptoStream(fsData, desEncrypt.CreateEncryptor(key, iv), CryptoStreamMode.Write);

            byte[] regData = Encoding.ASCII.GetBytes(data);
            csData.Write(regData, 0, regData.Length);
            csData.WriteByte(0);
            csData.Close();
            fsData.Close();
        }

        public static void DeleteData(string filePath)
        {
            if (File.Exists(filePath))
            {
                File.WriteAllText(filePath, "   ");
            }
        }
    }
}
