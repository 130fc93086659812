/*
 * Signs the text in the upper box with RSA and lets the user check that signature again. Clicking
 * sign makes a new key pair, keeps only its public key as XML in a field, and shows the SHA-1
 * based signature of the UTF-8 text as Base64. Clicking verify decodes that Base64 and passes the
 * current text and the stored public key to the XML-key check, so sign must run before verify.
 * Errors on either click are shown in a message box.
 */
using System.Text;
namespace RSASignature
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds only the public half of the most recent signing key; each sign click overwrites
        /// it, so a signature from an earlier click no longer verifies.
        /// </summary>
        private string PubKeyXml = "";
        private void bt_signa_Click(object sender, EventArgs e)
        {
            try
            {
                string StrData = tb_data.Text;
                UTF8Encoding ByteConverter = new UTF8Encoding();//获取Byte编码转换器对象
                byte[] Data = ByteConverter.GetBytes(StrData);//将数据转换为字节数组
                using System.Security.Cryptography.RSACryptoServiceProvider RSAProvider = new System.Security.Cryptography.RSACryptoServiceProvider();//获取RSA密钥
                PubKeyXml = RSAProvider.ToXmlString(false);//获取公钥信息（XML格式）
                using System.Security.Cryptography.SHA1 SHA1Hash = System.Security.Cryptography.SHA1.Create();//获取SHA1哈希对象
                //获取对应的签名结果，其中 SHA1 是RSA签名时用到的哈希算法
                byte[] SingData = RSAProvider.SignData(Data, SHA1Hash);
                tb_signatrue.Text = Convert.ToBase64String(SingData);
            }
            catch (Exception ex)
            {
                // Errors are shown, not rethrown; the inner message, if any, is appended with no
                // separator.
                MessageBox.Show(ex.Message + ex.InnerException?.Message);
            }
        }

        private void bt_vert_Click(object sender, EventArgs e)
        {
            try
            {
                string StrData = tb_data.Text;
                // Text that is not valid Base64 makes FromBase64String throw, and the catch below
                // reports it. Editing either box after signing makes the check return false.
                if(CheckSignatrue(StrData, Convert.FromBase64String(tb_signatrue.Text), PubKeyXml))
                {
                    MessageBox.Show("签名校验通过!");
                }
                else
                {
                    MessageBox.Show("签名有误!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ex.InnerException?.Message);
            }
        }
        /// <summary>
        /// Does the same check as the XML overload, but takes the key as RSAParameters; both wrap
        /// any error in a plain Exception that carries only the message.
        /// </summary>
        private bool CheckSignatrue(string data, byte[] signature, System.Security.Cryptography.RSAParameters PublicParameters)
        {
            try
            {
                UTF8Encoding ByteConverter = new UTF8Encoding();//获取Byte编码转换器对象
                byte[] Data = ByteConverter.GetBytes(data);//将数据字符串转换为字节数组
                using System.Security.Cryptography.RSACryptoServiceProvider RSAProvider = new System.Security.Cryptography.RSACryptoServiceProvider();//创建RSA对象
                RSAProvider.ImportParameters(PublicParameters);//以指定的RSA参数初始化RSA对象
                using System.Security.Cryptography.SHA1 SHA1Hash = System.Security.Cryptography.SHA1.Create();//获取SHA1哈希对象
                //返回验证结果
                if (RSAProvider.VerifyData(Data, SHA1Hash, signature))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        private bool CheckSignatrue(string data, byte[] signature, string publicKey)
        {
            try
            {
                UTF8Encoding ByteConverter = new UTF8Encoding();//获取Byte编码转换器对象
                byte[] Data = ByteConverter.GetBytes(data);//将数据字符串转换为字节数组
                using System.Security.Cryptography.RSACryptoServiceProvider RSAProvider = new System.Security.Cryptography.RSACryptoServiceProvider();//创建RSA对象
                // Loads the key from the XML made by ToXmlString(false), which holds only public
                // values; verifying needs nothing more.
                RSAProvider.FromXmlString(publicKey);
                using System.Security.Cryptography.SHA1 SHA1Hash = System.Security.Cryptography.SHA1.Create();//获取SHA1哈希对象
                // Hashes the bytes with SHA-1 and compares them with the signature; a mismatch
                // returns false instead of throwing.
                if (RSAProvider.VerifyData(Data, SHA1Hash, signature))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
