/*
 * Reads a named object from one of the embedded resource sets listed in ResourceType and returns
 * it as bytes. Byte-array values are returned directly, and string values are read as base64. When
 * asked, it unmasks the bytes with Encrypt, which XORs at most the first 1250 bytes with a
 * repeating key; because XOR is its own inverse, that one call both masks and unmasks.
 */
using System;
using System.Resources;
using System.Text;

namespace SmartBook.Services
{
    /// <summary>
    /// Strruct for ResourceType(Json, Page, Quizl, Thumb, Setting, Unit)
    /// </summary>
    public struct ResourceType
    {
        /// <summary>
        /// Base names passed to ResourceManager; each must match a resource set embedded in the
        /// executing assembly.
        /// </summary>
        public static string JsonResource = "SmartBook.Jsons";
        public static string LibraryResource = "SmartBook.Libraries";
        public static string PageResource = "SmartBook.Pages";
        public static string ThumbPagesResource = "SmartBook.ThumbPages";
        public static string QuizImagesResource = "SmartBook.QuizImages";
        public static string SettingsResource = "SmartBook.Settings";
        public static string UnitImagesResource = "SmartBook.UnitImages";
        public static string ActivitiesImagesResource = "SmartBook.ActivitiesResource";
        public static string FlashCardResource = "SmartBook.FlashCards";
        public static string VideoResource = "SmartBook.Videos";
        public static string SoundResource = "SmartBook.Sounds";
        public static string PublisherImages = "SmartBook.PublisherImages";
        public static string PosterImages = "SmartBook.PosterImages";
    }

    /// <summary>
    /// assets and encrypted file reader class
    /// </summary>
    public static class ResourceReader
    {
        /// <summary>
        /// for reading assets or encrypted file
        /// </summary>
        /// <param name="resource"></param>
        /// <param name="objectName"></param>
        /// <param name="isCrypted"></param>
        /// <returns></returns>
        public static byte[] GetResourceBytes(string resource, string objectName, bool isCrypted)
        {
            var resourceManager = new ResourceManager(resource, System.Reflection.Assembly.GetExecutingAssembly());
            // A missing name gives null here, and the base64 step below then throws.
            object byteArray = resourceManager.GetObject(objectName);
            byte[] byteImage = byteArray as byte[];
            if (byteImage == null)
            {
                // String resources must hold base64 text; any other string makes FromBase64String
                // throw FormatException.
                byteImage = Convert.FromBase64String(byteArray as string);
            }

            // check need to decrypt or not
            if (isCrypted)
            {
                // The mask is applied in place, and an empty resource comes back as null.
                byteImage = Encrypt(byteImage);
            }

            return byteImage;
        }

        private static readonly byte[] KeyBytes = Encoding.ASCII.GetBytes("ENCRYPTION_KEY_PLACEHOLDER");

        /// <summary>
        /// encription service to secure download library , library pages, library unit's images
        /// </summary>
        /// <param name="data">data</param>
        /// <returns></returns>
        public static byte[] Encrypt(byte[] data)
        {
            try
            {
                int cLen = KeyBytes.Length;
                // Bytes past index 1249 are never changed.
                int dataLen = Math.Min(1250, data.Length);
                if (dataLen == 0)
                {
                    return null;
                }

                for (int n = 0; n < dataLen; ++n)
                {
                    data[n] = (byte) (KeyBytes[n % cLen] ^ data[n]);
                }

                return data;
            }
            catch (Exception)
            {
                // Any failure, such as a null array, returns null without showing a message.
                return null;
            }
        }
    }
}
