using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using LogLibrary;

namespace DeviceSnapshotService
{
    /// <summary>
    /// Looks for a key file whose private key decrypts text encrypted with the embedded public key.
    /// </summary>
    public class QAKeyValidator
    {
        #region Fields
        private ILogger _logger;

        private string? _decryptFileLocation = string.Empty;
        #endregion Fields

        #region Methods

        public QAKeyValidator(string decryptFileLocation, ILogger logger)
        {
            _decryptFileLocation = decryptFileLocation;
             _logger = logger;
        }

        ///<summary>When called it will loop over the files in the code folder, skipping the UserSettings file.
        /// The first other file found stops the loop and the result of validating that file is returned.
        ///If no such file is found it returns true</summary>
        public bool CheckForDecryptFile()
        {
            string decryptedFileName;
            int i;
            // GetFiles gives no order, so with several key files the one checked can vary.
            string[] codes = Directory.GetFiles(_decryptFileLocation); //create an array of the files in the code folder
            for (i = 0; i < codes.Length; i++)
            {
                decryptedFileName = codes[i]; //sets the file to the ith file
                var fileName = Path.GetFileNameWithoutExtension(decryptedFileName);
                // Equals is case-sensitive, so only an exact "UserSettings" name is skipped.
                if (fileName.Equals("UserSettings"))
                    continue;
                return (ValidateDecryptedFileKey(decryptedFileName));
                
            }//end for loop

            // An empty folder, or one holding only UserSettings, counts as no key file.
            return true;
        }

        ///<summary>Takes in the file name.  Encrypts a known text with the key from the resources file, then
        /// decrypts it with the key read from the file and compares the result with the known text.
        /// Returns false only if the decrypted text matches</summary>
        private bool ValidateDecryptedFileKey(string decryptedFileName)
        {
            try
            {
                byte[] decryptedResult; // holds the decrypted data
                byte[] encryptedResult; // holds the encrypted data
                var rsa = new RSACryptoServiceProvider(2048); //create instance of RSA with a 2048 bit key. It is an asymmetric encryption type
                //First: get a stream of the key in the resource file
                var assembly = System.Reflection.Assembly.GetExecutingAssembly();
                var resouceStream = assembly.GetManifestResourceStream("DeviceSnapshotService.Resources.ValKey.key");
                //create the constant string called Hi that I use to encrypt and decrypt to check for "file corruption"
                const string Hi = "YouthanautomationTest"; //Simple method to encrypt and decrypt if strings equal (file not corrupted then)
                var encryptText = Encoding.UTF8.GetBytes(Hi); // take the string and turn it into bytes using UTF8
                // Encrypt needs only the public part of the embedded key.
                rsa.FromXmlString(ReadStreamAsString(resouceStream));
                // true selects OAEP padding, and Decrypt must use the same.
                encryptedResult = rsa.Encrypt(encryptText, true); // have rsa encrypt the value with the resource key
                
                //Next: load the key from the decryptFile and try to decrypt the result
                var keyFile = ReadFileAsString(decryptedFileName); //set keyFile to the string of a text in the decryptedFile
                // Replaces the embedded key, so Decrypt succeeds only with the matching private
                // key.
                rsa.FromXmlString(keyFile);
                decryptedResult = rsa.Decrypt(encryptedResult, true);
                //compare the strings
                return !Hi.Equals(Encoding.UTF8.GetString(decryptedResult));
            }
            catch (Exception e)
            {
                _logger.Error("filename: ", e, "CheckForDecryptFile", 66);
                // Any failure, such as a mismatched key or an unreadable file, reports true, the
                // same as when no key file is found.
                return true;
            }


        }//end check for decrypt file
        ///<summary>Takes in file loction for our text file.  Does not matter if extension is included or not
        ///Extension is assumed to be text</summary>
        private static string ReadFileAsString(string keyFile)
        {
            byte[] array = File.ReadAllBytes(keyFile); //read all the bytes into an array
            // ASCII suits the XML key text, and any non-ASCII byte becomes '?'.
            return Encoding.ASCII.GetString(array);//change it to a string and return it
        }//end Read file as string function

        ///<summary>Takes in a stream which was got from the resources file in "Resource" folder
        ///Like with readfileasstring it converts the stream back into a string.</summary>
        private static string ReadStreamAsString(Stream info)
        {
            byte[] ?array = null;
            using (MemoryStream ms = new MemoryStream())
            {
                info.CopyTo(ms);
                array = ms.ToArray();
            }
            return Encoding.ASCII.GetString(array); // return array as string
        }//end ReadStreamAsString

        #endregion Methods
    }
}
