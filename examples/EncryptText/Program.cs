using System;

// Encrypts or decrypts a text with AxiomEnc: EncryptText.exe encrypt|decrypt TEXT [KEY]
// (a site's SendPassword is the sender's password encrypted with an empty key)
public class Program
{
	public static void Main(string[] args)
	{
		AxiomEnc.IAxiomEnc enc=new AxiomEnc.AxiomEnc();
		string key=args.Length>2?args[2]:"";
		Console.WriteLine(args[0]=="decrypt"?enc.IDecrypt(args[1],key):enc.IEncrypt(args[1],key));
	}
}
