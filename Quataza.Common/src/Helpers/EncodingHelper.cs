/*
 * Encrypts and decrypts data with RSA, using a key loaded from Config.RSAKey, which holds Base64
 * text of a UTF-8 XML key description. Encode cuts its input into blocks of at most 110 bytes,
 * encrypts each with PKCS#1 v1.5 padding and joins the 128-byte results. Decode reverses this
 * block by block and reads the joined plaintext as UTF-8. Each call creates its own provider and
 * clears it when done.
 */
using System;
using System.Collections;
using System.Security.Cryptography;

namespace Quataza.Common.Helpers
{
    public static class EncodingHelper
    {
        public static string Decode(byte[] bytes)
        {
            if (bytes == null) return null;

            System.Text.Encoding utf8 = System.Text.Encoding.UTF8;

            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            string strbse64key = Config.RSAKey;
            byte[] arraybyte2 = System.Convert.FromBase64String(strbse64key);
            string s1 = utf8.GetString(arraybyte2);

            rsa.FromXmlString(s1);

            byte[] desarray = new byte[128];
            byte[] descrypted = null;
            ArrayList alist = new ArrayList();
            int arrlength = 0;

            // The input length must be a multiple of 128; a shorter final block makes Array.Copy
            // throw. Decrypted blocks can be shorter than 128 bytes, so their total length is
            // summed before they are joined.
            for (int j = 0; j < bytes.Length; j += 128)
            {
                Array.Copy(bytes, j, desarray, 0, 128);
                descrypted = rsa.Decrypt(desarray, false);
                arrlength += descrypted.Length;
                alist.Add(descrypted);
            }
            rsa.Clear();

            byte[] resultarray = new byte[arrlength];
            int item = 0;
            foreach (byte[] value in alist)
            {
                foreach (byte b in value)
                {
                    resultarray[item] = b;
                    item++;
                }
            }
            return utf8.GetString(resultarray);
        }

        /// <summary>
        /// Null or empty text returns null, not an empty array.
        /// </summary>
        public static byte[] Encode(string value)
        {
            if (string.IsNullOrEmpty(value))
                return null;

            System.Text.Encoding utf8 = System.Text.Encoding.UTF8;
            byte[] inputarray = utf8.GetBytes(value);

            return Encode(inputarray);
        }

        public static byte[] Encode(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
                return null;

            System.Text.Encoding utf8 = System.Text.Encoding.UTF8;       

            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            string strbse64key = Config.RSAKey;
            byte[] arraybyte2 = System.Convert.FromBase64String(strbse64key);
            string s1 = utf8.GetString(arraybyte2);

            rsa.FromXmlString(s1);

            int inputlength = bytes.Length;

            ArrayList chiper = new ArrayList();

            int j;
            byte[] datatoenccrypt;
            byte[] enccrypted;


            // Blocks of 110 bytes stay under the 117-byte limit that PKCS#1 v1.5 padding leaves in
            // a 128-byte modulus.
            datatoenccrypt = new byte[128 - 18];

            int counter = 0;
            while (counter < inputlength)
            {
                // The last block is reallocated to the remaining length. For example, 250 bytes
                // become blocks of 110, 110 and 30, giving three cipher blocks and 384 output
                // bytes.
                if (((inputlength - counter)) < datatoenccrypt.Length)
                {
                    datatoenccrypt = new byte[(inputlength - counter)];
                }
                for (j = 0; j < datatoenccrypt.Length; j++)
                {
                    datatoenccrypt[j] = bytes[counter];
                    counter++;
                }

                enccrypted = rsa.Encrypt(datatoenccrypt, false);
                chiper.Add(enccrypted);
            }
            rsa.Clear();

            byte[] outputarray = new byte[128 * chiper.Count];
            counter = 0;

            foreach (byte[] chipervalue in chiper)
            {
                foreach (byte b in chipervalue)
                {
                    outputarray[counter] = b;
                    counter++;
                }
            }

            return outputarray;
        }
    }
}
