using NUnit.Framework;
using System.IO;
using dotFeedLib;

namespace Easy_Feed_Editor
{
    [TestFixture]
    public class tests1
    {
        [Test]
        public void checkFeedModule()
        {
            feed_object feedObj = new feed_object(true, "en-en");
            feedObj.title = "test title";
            Assert.AreEqual("test title", feedObj.title);
            feedObj.authorOfWholeFeed = "somebody@example.com (John Somebody)";
            Assert.AreEqual("somebody@example.com (John Somebody)", feedObj.authorOfWholeFeed);
            int newEntryWithnumber = feedObj.new_entry();
            Assert.AreEqual(1, feedObj.entries.Length);
            feedObj.deleteEntry(newEntryWithnumber);
            Assert.AreEqual(0, feedObj.entries.Length);
            newEntryWithnumber = feedObj.new_entry();
            feedObj.entries[newEntryWithnumber].enclosure_type = "text/html";
            Assert.AreEqual("text/html", feedObj.entries[newEntryWithnumber].enclosure_type);

            string strOutput = feedObj.compose_xml(feedTypes.rss2);
            string filePath = System.IO.Path.GetTempFileName();
            File.WriteAllText(filePath, strOutput);
            feed_object checkfeed = new feed_object(filePath);
            Assert.AreEqual(feedObj.title, checkfeed.title);
            Assert.AreEqual(feedObj.authorOfWholeFeed, checkfeed.authorOfWholeFeed);
            strOutput = feedObj.compose_xml(feedTypes.atom1);
            filePath = System.IO.Path.GetTempFileName();
            File.WriteAllText(filePath, strOutput);
            checkfeed = new feed_object(filePath);
            Assert.AreEqual(feedObj.title, checkfeed.title);
            Assert.AreEqual(feedObj.authorOfWholeFeed, checkfeed.authorOfWholeFeed);
            

        }

        [Test]
        public static void testMimeDetection()
        {
            getMediaInformation mediaobj = new getMediaInformation("http://media.example/screenshots/menu.jpg");
            Assert.AreEqual("image/jpeg", mediaobj.MimeType);

        }

    }
}
