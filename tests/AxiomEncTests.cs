/*
 * Checks AxiomEnc through IAxiomEnc: text encrypted with a key decrypts back with the same key,
 * for non-ASCII text and an empty key too, and a fixed ciphertext decrypts.
 */
using System.Security.Cryptography;
using Xunit;

public class AxiomEncTests
{
	[Fact]
	public void EncryptThenDecryptWithTheSameKeyGivesTheTextBack()
	{
		AxiomEnc.IAxiomEnc enc = new AxiomEnc.AxiomEnc();
		string secret = enc.IEncrypt("smtp-password", "site key");
		Assert.NotEqual("smtp-password", secret);
		Assert.Equal("smtp-password", enc.IDecrypt(secret, "site key"));
		Assert.Equal("пароль é", enc.IDecrypt(enc.IEncrypt("пароль é", ""), ""));
		Assert.Equal("secret", enc.IDecrypt("8hoRULFswiM=", ""));
	}

	[Fact]
	public void AnotherKeyDoesNotGiveTheTextBack()
	{
		AxiomEnc.IAxiomEnc enc = new AxiomEnc.AxiomEnc();
		string secret = enc.IEncrypt("smtp-password", "");
		// With the wrong key, decrypting may throw CryptographicException or give other text;
		// either outcome passes.
		try
		{
			Assert.NotEqual("smtp-password", enc.IDecrypt(secret, "other"));
		}
		catch (CryptographicException)
		{
		}
	}
}
