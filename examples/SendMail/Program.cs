using System;
using NORLETO.EmailComponent;

// Sends one mail by SMTP and one through Exchange with an attachment:
// SendMail.exe SMTPSERVER[:PORT] EXCHANGESERVER[:PORT] SENDER RECEIVER ATTACHMENT
public class Program
{
	public static void Main(string[] args)
	{
		ExchangeEmailClass.SendSMTPEmail(args[0], "SMTP test", "Sent by SMTP", args[3], args[2], "", false);
		ExchangeEmailClass.SendExchangeEmail(args[1], "Exchange test", "Sent through Exchange", args[3], args[2], "", args[4], 3);
	}
}
