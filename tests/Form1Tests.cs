/*
 * Exercises Form1 through reflection: it reads private fields by name and calls the private click
 * handler and CheckSignatrue directly, so no UI events are raised. Each test builds its own forms,
 * signs through Signed, then reads the signature from tb_signatrue and the public key from
 * PubKeyXml.
 */
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RSASignature.Tests
{
    // Form1 需要 X 显示（xvfb-run -a）；私有成员经反射访问
    public class Form1Tests
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// A misspelled field name makes GetField return null, so the call throws
        /// NullReferenceException.
        /// </summary>
        private static T Get<T>(Form1 form, string name) => (T)typeof(Form1).GetField(name, Private).GetValue(form);

        private static bool Check(Form1 form, string data, byte[] signature, string publicKey)
        {
            // The parameter types pick the overload taking string, byte[] and string.
            MethodInfo check = typeof(Form1).GetMethod("CheckSignatrue", Private, null, new[] { typeof(string), typeof(byte[]), typeof(string) }, null);
            try
            {
                return (bool)check.Invoke(form, new object[] { data, signature, publicKey });
            }
            catch (TargetInvocationException ex)
            {
                // Invoke wraps exceptions thrown by the method; rethrowing the inner one lets
                // tests see the real exception type.
                throw ex.InnerException;
            }
        }

        private static Form1 Signed(string data)
        {
            Form1 form = new Form1();
            Get<TextBox>(form, "tb_data").Text = data;
            // Calls the handler with a null sender, as if the sign button were pressed.
            typeof(Form1).GetMethod("bt_signa_Click", Private).Invoke(form, new object[] { null, EventArgs.Empty });
            return form;
        }

        [Fact]
        public void Start_FillsDataBoxFromResources()
        {
            using Form1 form = new Form1();
            // The expected text comes from the form's resources.
            string expected = new ComponentResourceManager(typeof(Form1)).GetString("tb_data.Text");
            Assert.False(string.IsNullOrEmpty(expected));
            Assert.Equal(expected, Get<TextBox>(form, "tb_data").Text);
        }

        [Fact]
        public void Sign_ShowsBase64SignatureThatVerifiesWithKeptPublicKey()
        {
            using Form1 form = Signed("sign me");
            byte[] signature = Convert.FromBase64String(Get<TextBox>(form, "tb_signatrue").Text);
            Assert.True(Check(form, "sign me", signature, Get<string>(form, "PubKeyXml")));
        }

        [Fact]
        public void Verify_AcceptsSignedTextRejectsChangedTextAndThrowsWithoutKey()
        {
            using Form1 form = Signed("verify me");
            byte[] signature = Convert.FromBase64String(Get<TextBox>(form, "tb_signatrue").Text);
            string key = Get<string>(form, "PubKeyXml");
            Assert.True(Check(form, "verify me", signature, key));
            // Adding one character must make verification fail.
            Assert.False(Check(form, "verify me!", signature, key));
            using Form1 chinese = Signed("签名数据");
            byte[] chineseSignature = Convert.FromBase64String(Get<TextBox>(chinese, "tb_signatrue").Text);
            Assert.True(Check(chinese, "签名数据", chineseSignature, Get<string>(chinese, "PubKeyXml")));
            Assert.False(Check(chinese, "验签结果", chineseSignature, Get<string>(chinese, "PubKeyXml")));
            using Form1 fresh = new Form1();
            // A new form that has not signed is expected to throw when checking with its own
            // PubKeyXml.
            Assert.ThrowsAny<Exception>(() => Check(fresh, "verify me", signature, Get<string>(fresh, "PubKeyXml")));
        }
    }
}
