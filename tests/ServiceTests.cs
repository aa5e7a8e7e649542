/*
 * Tests the two service classes: one returns text for a word in two forms, and the other returns
 * picture paths from a folder named by the PICTURES_FOLDER environment variable. The picture test
 * changes process-wide environment variables, so it saves them first and restores them, and
 * deletes its temporary folder, in a finally block. That way later tests still see the original
 * environment even when an assertion fails.
 */
using System;
using System.IO;
using Microsoft.SmallBasic.Library;
using Xunit;
using File = System.IO.File;

namespace Tests
{
    public class ServiceTests
    {
        [Fact]
        public void СловникDefinesAWordInEnglishAndFrench()
        {
            // The English text is expected to begin with the word itself and to contain "Felis".
            string english = Словник.ОтриматиВизначення("cat");
            Assert.Contains("Felis", english);
            Assert.StartsWith("cat", english);
            Assert.Contains("chat", Словник.ОтриматиВизначенняНаФранцузькому("cat"));
        }

        [Fact]
        public void СловникGivesEmptyForAWordItDoesNotHold()
        {
            // A made-up word gives an empty string from both methods, not null or an exception.
            Assert.Equal("", Словник.ОтриматиВизначення("qwzxvkj"));
            Assert.Equal("", Словник.ОтриматиВизначенняНаФранцузькому("qwzxvkj"));
        }

        [Fact]
        public void FlickrPicksPicturesFromTheFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string old = Environment.GetEnvironmentVariable("PICTURES_FOLDER");
            string home = Environment.GetEnvironmentVariable("HOME");
            string config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("PICTURES_FOLDER", folder);
            try
            {
                string[] names = { "Cat-sleeping.png", "dog.png", "my_cat.jpg" };
                for (int i = 0; i < names.Length; i++)
                {
                    string path = Path.Combine(folder, names[i]);
                    File.WriteAllBytes(path, new byte[] { 1 });
                    // Offsets are 0, 10 and 2 days for i = 0, 1, 2, so dog.png gets the latest
                    // write time of the three. The call that returns a single picture below
                    // expects that file.
                    File.SetLastWriteTimeUtc(path, new DateTime(2020, 1, 1).AddDays(i == 1 ? 10 : i));
                }

                for (int i = 0; i < 10; i++)
                {
                    // Ten draws are made because the pick is random. Uppercase "CAT" must only
                    // ever yield the two cat files, so matching ignores case and where the word
                    // falls in the name, and dog.png never matches.
                    Assert.Contains(Path.GetFileName(Flickr.ОтриматиВипадковеФото("CAT")), new[] { names[0], names[2] });
                }
                Assert.Equal("", Flickr.ОтриматиВипадковеФото("horse"));
                Assert.Equal(Path.Combine(folder, "dog.png"), Flickr.ОтриматиФотоМоменту());

                // Unset, with no Pictures folder at home.
                Environment.SetEnvironmentVariable("PICTURES_FOLDER", null);
                // XDG_CONFIG_HOME is redirected as well as HOME because on Unix the user's
                // Pictures folder can be resolved from a config file under it. Both now point at a
                // folder with no Pictures subfolder, so no fallback folder exists.
                Environment.SetEnvironmentVariable("HOME", folder);
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
                Assert.Equal("", Flickr.ОтриматиФотоМоменту());
                Assert.Equal("", Flickr.ОтриматиВипадковеФото("cat"));
            }
            finally
            {
                // Restoring null removes a variable that was unset before the test.
                Environment.SetEnvironmentVariable("PICTURES_FOLDER", old);
                Environment.SetEnvironmentVariable("HOME", home);
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
                Directory.Delete(folder, true);
            }
        }
    }
}
