/*
 * Encrypts and decrypts strings with Triple DES for COM callers through the IDispatch interface.
 * Each public method stores the caller's key in a shared field and then calls a private routine.
 * That routine hashes the key with MD5 to get the cipher key and converts between UTF-8 text and
 * Base64 ciphertext.
 */
using Microsoft.VisualBasic;
using System;
using System.Text;

using System.Security.Cryptography;
using System.Runtime.InteropServices;
namespace AxiomEnc
{
    //funciones expuestas/visibles de toda la dll
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAxiomEnc
    {
        string IEncrypt(string TexttoEncrypt, string Key);
        string IDecrypt(string TexttoDecrypt, string Key);
    }
    public class AxiomEnc : System.MarshalByRefObject, IAxiomEnc
    {

        string DefaultKey;
        TripleDESCryptoServiceProvider pTDes;
        MD5CryptoServiceProvider pMD5;

        public AxiomEnc()
        {
            pTDes = new TripleDESCryptoServiceProvider();
            pMD5 = new MD5CryptoServiceProvider();
        }
		private string Decrypt(string TexttoDecrypt)
		{
			byte[] byteBuff;
			
			// MD5 gives 16 bytes, a valid two-key Triple DES length. ASCII encoding turns any
			// non-ASCII key character into '?'.
			pTDes.Key = pMD5.ComputeHash(ASCIIEncoding.ASCII.GetBytes(DefaultKey));
			
			pTDes.Mode = CipherMode.ECB;
			System.Security.Cryptography.ICryptoTransform objTransform = pTDes.CreateDecryptor();
			
			// Text that is not valid Base64 throws FormatException here.
			byteBuff = Convert.FromBase64String(TexttoDecrypt);
			return Encoding.UTF8.GetString(objTransform.TransformFinalBlock(byteBuff, 0, byteBuff.Length));
		}
		
		private string Encrypt(string TextToEncrypt)
		{
			byte[] buff;

            pTDes.Key = pMD5.ComputeHash(ASCIIEncoding.ASCII.GetBytes(DefaultKey));

			pTDes.Mode = CipherMode.ECB;
			System.Security.Cryptography.ICryptoTransform objTransform = pTDes.CreateEncryptor();
			buff = Encoding.UTF8.GetBytes(TextToEncrypt);
			// Five UTF-8 bytes pad to one 8-byte block, which gives 12 Base64 characters.
			return Convert.ToBase64String(objTransform.TransformFinalBlock(buff, 0, buff.Length));
		}
        public string IEncrypt(string TexttoEncrypt, string Key)
        {
            DefaultKey = Key;
            return Encrypt(TexttoEncrypt);
        }
        public string IDecrypt(string TexttoDecrypt, string Key)
        {
            DefaultKey = Key;
            return Decrypt(TexttoDecrypt);
        }
    }
}
