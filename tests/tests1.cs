/*
 * NUnit tests for the feed library and for media type detection, each starting from a fresh test
 * configuration. The feed test builds a feed in memory, checks adding and deleting entries, then
 * writes it out as RSS 2 and Atom 1 and reads each file back. The MIME test serves a few bytes
 * from a local listener and checks the type reported for two URLs.
 */
using NUnit.Framework;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using dotFeedLib;

namespace Easy_Feed_Editor
{
    [TestFixture]
    public class tests1
    {
        /// <summary>
        /// Runs before every test, so no test sees configuration left over from another.
        /// </summary>
        [SetUp]
        public void freshConfig()
        {
            test_config.fresh();
        }

        [Test]
        public void checkFeedModule()
        {
            feed_object feedObj = new feed_object(true, "en-en");
            feedObj.title = "test title";
            Assert.AreEqual("test title", feedObj.title);
            feedObj.authorOfWholeFeed = "somebody@example.com (John Somebody)";
            Assert.AreEqual("somebody@example.com (John Somebody)", feedObj.authorOfWholeFeed);
            // new_entry returns the index used to address the entry; deleting by that index must
            // leave the array empty.
            int newEntryWithnumber = feedObj.new_entry();
            Assert.AreEqual(1, feedObj.entries.Length);
            feedObj.deleteEntry(newEntryWithnumber);
            Assert.AreEqual(0, feedObj.entries.Length);
            newEntryWithnumber = feedObj.new_entry();
            feedObj.entries[newEntryWithnumber].enclosure_type = "text/html";
            Assert.AreEqual("text/html", feedObj.entries[newEntryWithnumber].enclosure_type);

            // Only the title and the whole-feed author are compared after each round trip, so
            // enclosure_type is not checked in the written files.
            string strOutput = feedObj.compose_xml(feedTypes.rss2);
            string filePath = System.IO.Path.GetTempFileName();
            File.WriteAllText(filePath, strOutput);
            feed_object checkfeed = new feed_object(filePath);
            File.Delete(filePath);
            Assert.AreEqual(feedObj.title, checkfeed.title);
            Assert.AreEqual(feedObj.authorOfWholeFeed, checkfeed.authorOfWholeFeed);
            strOutput = feedObj.compose_xml(feedTypes.atom1);
            filePath = System.IO.Path.GetTempFileName();
            File.WriteAllText(filePath, strOutput);
            checkfeed = new feed_object(filePath);
            File.Delete(filePath);
            Assert.AreEqual(feedObj.title, checkfeed.title);
            Assert.AreEqual(feedObj.authorOfWholeFeed, checkfeed.authorOfWholeFeed);
            

        }

        /// <summary>
        /// Both requests receive the same body bytes, so the differing expected types follow from
        /// the file name in each URL.
        /// </summary>
        [Test]
        public static void testMimeDetection()
        {
            Assert.AreEqual("image/jpeg", mimeOf("/screenshots/menu.jpg"));
            // an extension with no registered type
            Assert.AreEqual("application/octet-stream", mimeOf("/screenshots/menu.efe-unknown"));
        }

        /// <summary>
        /// Each call opens its own listener and takes the port from its LocalEndpoint, so any free
        /// port works. The listener is stopped and the downloaded temporary copy deleted before
        /// MimeType is returned.
        /// </summary>
        private static string mimeOf(string file)
        {
            // a listener on 127.0.0.1 answers the one request with a few bytes
            TcpListener server = test_config.answerOnce(Encoding.ASCII.GetBytes("jpg"), new System.Threading.ManualResetEvent(true));
            getMediaInformation mediaobj = new getMediaInformation("http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port + file);
            server.Stop();
            File.Delete(mediaobj.localTemp);
            return mediaobj.MimeType;

        }

    }
}
