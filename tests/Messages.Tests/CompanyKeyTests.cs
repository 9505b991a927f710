/*
 * Checks that CoToMessage encrypts a message body with the company key held in
 * CoEncryptHelper.AesKey, and that EncryptHelper and CoEncryptHelper each give back their input
 * after a round trip.
 */
using System;
using Messages;
using Xunit;

namespace Messages.Tests
{
    /// <summary>
    /// Every test that uses CoEncryptHelper stays in this class: its key is static and xunit runs
    /// classes in parallel.
    /// </summary>
    public class CompanyKeyTests
    {
        [Fact]
        public void CoToMessageEncryptsWithCompanyKey()
        {
            // AesKey is static, so its old value is kept here and put back in the finally block,
            // and later tests see the key they expect.
            string saved = CoEncryptHelper.AesKey;
            CoEncryptHelper.AesKey = "company-key-0016";
            try
            {
                KeyReq req = new KeyReq();
                Guid company = Guid.NewGuid();
                ((KeyReqBody)req.Body).CompanyID = company;
                string text = req.CoToMessage(typeof(KeyReqBody));

                SipMsg sip = (SipMsg)XmlHelper.FromXml(text, typeof(SipMsg));
                KeyReqBody body = (KeyReqBody)XmlHelper.FromXml(CoEncryptHelper.Decrypt(sip.Body), typeof(KeyReqBody));
                Assert.Equal(company, body.CompanyID);
                // The typed constructor cannot read a body encrypted with the company key, so
                // loading this text is expected to throw.
                Assert.ThrowsAny<Exception>(() => new KeyReq(text));
            }
            finally
            {
                CoEncryptHelper.AesKey = saved;
            }
        }

        [Fact]
        public void DecryptGivesBackWhatWasEncrypted()
        {
            // A string with non-ASCII characters is included so that the round trip covers
            // multi-byte text as well as ASCII.
            foreach (string s in new string[] { "abc", "京A12345" })
            {
                Assert.Equal(s, EncryptHelper.Decrypt(EncryptHelper.Encrypt(s)));
                Assert.Equal(s, CoEncryptHelper.Decrypt(CoEncryptHelper.Encrypt(s)));
            }
        }
    }
}
