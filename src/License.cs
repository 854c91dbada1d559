/*
 * Keeps one shared License object that holds an RSA key pair as XML strings, a serial number and a
 * piece of outgoing license data. The keys are set only by CreateKey, so it has to run before
 * Encrypt, Decrypt, SignData or VerifyHash can use them. VerifyHash checks a signature against the
 * serial number given to SetSerialNo. Encrypt, Decrypt and VerifyHash log errors and return
 * string.Empty or false instead of throwing.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace StampSeal
{
    ///<summary>
    ///シングルトンパターンです。
    ///キーやシリアル番号を１箇所で管理します。
    ///</summary>
    class License
    {
        /// <summary>
        /// Created on the first GetInstance call and kept for the life of the process; GetInstance
        /// takes no lock.
        /// </summary>
        private static License singleInstance;

        //公開鍵
        private string publicKey { get; set; }
        //秘密鍵
        private string privateKey { get; set; }

        //シリアル番号
        private string SerialNo { get; set; }
        // 送信（ユーザー）拡張用フィールド（ライセンスデータ）
        private string SndLicenseData { get; set; }


        /// <summary>
        /// Private so that GetInstance is the only way to obtain an instance; all four strings stay
        /// empty until they are set.
        /// </summary>
        private License()
        {
            publicKey = "";
            privateKey = "";
            SerialNo = "";
            SndLicenseData = "";
        }

        /// <summary>
        /// ライセンスインスタンスの取得
        /// </summary>
        /// <returns></returns>
        public static License GetInstance()
        {
            if (singleInstance == null)
            {
                singleInstance = new License();
            }

            return singleInstance;
        }

        /// <summary>
        /// 公開鍵と秘密鍵を生成
        /// </summary>
        /// <param name="keyContainerName">鍵コンテナ名</param>
        public void CreateKey(string keyContainerName)
        {
            // 1024ビットの鍵
            int keySize = 1024;

            // キーを保存するパラメータ
            var parameters = new CspParameters
            {
                // 鍵コンテナ名
                KeyContainerName = keyContainerName
            };

            // 非対称暗号オブジェクトの作成
            var asymmCat = new RSACryptoServiceProvider(keySize, parameters);

            // 公開鍵と秘密（非公開）鍵を取得する
            this.publicKey = asymmCat.ToXmlString(false);
            // ToXmlString(true) exports the private parameters as well, so privateKey holds the
            // full pair and publicKey holds only the modulus and exponent. With a named key
            // container, the provider works with the key pair stored under that name.
            this.privateKey = asymmCat.ToXmlString(true);
        }

        /// <summary>
        /// RSAで文字列を暗号化します。
        /// </summary>
        /// <param name="data">暗号化する文字列</param>
        /// <param name="pubLic">true:公開鍵で暗号化 false:秘密鍵で暗号化</param>
        /// <returns></returns>
        public string Encrypt(string data, bool pubLic)
        {
            // A fresh provider is loaded with the stored key that pubLic selects. The input is
            // UTF-8 encoded and padded with PKCS#1 v1.5 (the false argument), which allows at most
            // 117 bytes with a 1024-bit key; longer input fails and yields string.Empty.
            try
            {
                // 非対称暗号アルゴリズム
                var cryptClass = new RSACryptoServiceProvider();

                if (pubLic)
                {
                    // 公開鍵設定
                    cryptClass.FromXmlString(this.publicKey);
                }
                else
                {
                    // 秘密鍵設定
                    cryptClass.FromXmlString(this.privateKey);
                }

                // RSAで暗号化する
                return Convert.ToBase64String(cryptClass.Encrypt(Encoding.UTF8.GetBytes(data), false));
            }
            catch (Exception ex)
            {
                // Failures are logged and returned as string.Empty, never as an exception.
                Log.Instance.LogWrite(string.Format("Encrypt() {0}", ex));
                return string.Empty;
            }
        }

        /// <summary>
        /// RSAで文字列を復号化します。
        /// </summary>
        /// <param name="data">復号する文字列</param>
        /// <param name="pubLic">true:公開鍵で復号化 false:秘密鍵で復号化</param>
        /// <returns></returns>
        public string Decrypt(string data, bool pubLic)
        {
            // Reverses Encrypt: it Base64-decodes the input, decrypts with PKCS#1 v1.5 and reads
            // the bytes as UTF-8. Bad Base64, a wrong key and damaged data all end in the catch
            // and return string.Empty.
            try
            {
                // 非対称暗号アルゴリズム
                var cryptClass = new RSACryptoServiceProvider();

                if (pubLic)
                {
                    // 公開鍵設定
                    cryptClass.FromXmlString(this.publicKey);
                }
                else
                {
                    // 秘密鍵設定
                    cryptClass.FromXmlString(this.privateKey);
                }

                // バイト配列にして復号化する
                byte[] b = cryptClass.Decrypt(Convert.FromBase64String(data), false);

                return Encoding.UTF8.GetString(b);

            }
            catch (Exception ex)
            {
                Log.Instance.LogWrite(string.Format("Decrypt() {0}", ex));
                return string.Empty;
            }
        }

        /// <summary>
        /// 署名作成
        ///   作成した署名は文字列として返却しますので、Base64エンコードしてあります。
        /// </summary>
        /// <param name="text">署名対象文字列</param>
        /// <returns>署名</returns>
        public string SignData(string text)
        {
            var encoder = System.Text.Encoding.UTF8;

            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                // The private key is loaded outside the try, so an error here reaches the caller
                // instead of being logged.
                rsa.FromXmlString(this.privateKey);

                // 署名作成
                byte[] hv;
                try
                {
                    // The provider hashes the UTF-8 text with SHA-256 itself and signs with PKCS#1
                    // v1.5, the same scheme that VerifyHash checks.
                    hv = rsa.SignData((byte[])encoder.GetBytes(text), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                }
                catch (Exception ex)
                {
                    Log.Instance.LogWrite(string.Format("SignData() {0}", ex));
                    // On failure a fixed message is returned in place of Base64, so callers get a
                    // string either way.
                    return "署名に失敗しました";
                }

                // Base64変換
                return System.Convert.ToBase64String(hv);
            }
        }

        /// <summary>
        /// 署名のベリファイ（SHA256）
        /// </summary>
        /// <param name="sign">署名文字列</param>
        /// <returns>判定結果 true=一致、false=不一致</returns>
        public bool VerifyHash(string sign)
        {
            // Returns true only when sign is a valid Base64 PKCS#1 v1.5 SHA-256 signature over the
            // UTF-8 bytes of SerialNo under the stored public key; the output of
            // SignData(GetSerialNo()) made with the matching private key passes. Any exception
            // yields false.
            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    // 署名検証
                    rsa.FromXmlString(this.publicKey);

                    // Base64デコードして署名のバイナリ取得
                    var signature = System.Convert.FromBase64String(sign);
                    
                    // The hash is built from SerialNo, not from an argument, so SetSerialNo must
                    // first be given the value that was signed.
                    using (SHA256Managed sha = new SHA256Managed())
                    {
                        // 検証すべきハッシュ値を作る
                        byte[] hv = sha.ComputeHash(Encoding.UTF8.GetBytes(SerialNo));

                        // ハッシュ値と署名、i.e. SHA-256の ASN.1 オブジェクトIDで署名を検証
                        return rsa.VerifyHash(hv, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.LogWrite(string.Format("VerifyHash() {0}", ex));
                return false;
            }
        }

        /// <summary>
        /// ライセンス送信データ設定
        /// </summary>
        /// <param name="data">送信データ</param>
        public void SetSndLicenseData(string data)
        {
            // Stored as given with no checking; GetSndLicenseData returns the same string.
            this.SndLicenseData = data;
        }

        /// <summary>
        /// ライセンス送信データ取得
        /// </summary>
        /// <returns>送信データ</returns>
        public string GetSndLicenseData()
        {
            return this.SndLicenseData;
        }

        /// <summary>
        /// シリアル番号設定
        /// </summary>
        /// <param name="serialNo">シリアル番号</param>
        public void SetSerialNo(string serialNo)
        {
            this.SerialNo = serialNo;
        }

        /// <summary>
        /// シリアル番号取得
        /// </summary>
        /// <returns>シリアル番号</returns>
        public string GetSerialNo()
        {
            return this.SerialNo;
        }
    }

}
