/*
 * Encrypts a string with TripleDES into Base64 text and decrypts it back. Awake sets secret to the
 * MD5 hash of secretKey, and callers pass a key array to both methods; text only decrypts with the
 * key that encrypted it.
 */
using UnityEngine;
using System.Security.Cryptography;
using System.Text;

class CyperManager : MonoSingleton<CyperManager> {


    /// <summary>
    /// MD5 yields 16 bytes, a length TripleDES accepts as a key.
    /// </summary>
    public byte[] secret;
    private string secretKey = "YOUR_SECRET_KEY";
    public string Key = "android_cash_item_key";

    void Awake() {
        MD5 md5Crypto = new MD5CryptoServiceProvider();
        secret = md5Crypto.ComputeHash(Encoding.UTF8.GetBytes(secretKey));
    }


    public string SetString(string _key, string _value, byte[] _secret) {
        MD5 md5 = System.Security.Cryptography.MD5.Create();
        // This hash of _key only feeds the log message; the ciphertext depends on _value and
        // _secret alone.
        byte[] inputBytes = md5.ComputeHash(Encoding.UTF8.GetBytes(_key));
        string hash = Encoding.UTF8.GetString(inputBytes);
        byte[] data = Encoding.UTF8.GetBytes(_value);

        TripleDES tripDes = new TripleDESCryptoServiceProvider();
        tripDes.Key = _secret;
        tripDes.Mode = CipherMode.ECB;
        using (ICryptoTransform cTransform = tripDes.CreateEncryptor()) {
            // With the default PKCS7 padding to 8-byte blocks, a 5-byte value encrypts to 8 bytes,
            // which is 12 Base64 characters.
            byte[] resultBytes = cTransform.TransformFinalBlock(data, 0, data.Length);
            string returnValue = System.Convert.ToBase64String(resultBytes);

            Debug.Log("SetString hashKey: " + hash + " Encrypted Data: " + returnValue);

            return returnValue;
        }

    }

    public string GetString(string _key, string _value, byte[] _secret) {
        // Input that is not Base64 throws FormatException here, before any decryption.
        byte[] inputBytes = System.Convert.FromBase64String(_value);

        TripleDES tripDes = new TripleDESCryptoServiceProvider();
        tripDes.Key = _secret;
        tripDes.Mode = CipherMode.ECB;
        using (ICryptoTransform cTransform = tripDes.CreateDecryptor()) {
            byte[] resultBytes = cTransform.TransformFinalBlock(inputBytes, 0, inputBytes.Length);
            string returnValue = Encoding.UTF8.GetString(resultBytes);

            Debug.Log(" GetData: " + _value + " Decrypted Data: " + returnValue);

            return returnValue;
        }
    }
}
