/*
 * Tests the static `XmlSerializer<T>` wrapper with a two-property class. It covers writing to a
 * path that already holds longer content, round trips through a `StreamWriter` and a
 * `StreamReader` that the wrapper closes, and the exceptions thrown for a null object and for a
 * root element the class does not map to.
 */
namespace XmlObjectMapping.Tests
{
    using System;
    using System.IO;
    using XmlObjectMapping.Serialization;
    using Xunit;

    public class XmlSerializerTests
    {
        [Fact]
        public void FilePath_OverwritesTheFileAndReadsItBack()
        {
            string path = Path.GetTempFileName();
            // Filling the file with 4096 characters checks that writing replaces the old content.
            // Leftover bytes after the shorter XML would break the read back.
            File.WriteAllText(path, new string('x', 4096));

            XmlSerializer<Book>.Serialize(new Book { Title = "Emma", Year = 1815 }, path);
            Book book = XmlSerializer<Book>.Deserialize(path);

            Assert.Equal("Emma", book.Title);
            Assert.Equal(1815, book.Year);
            File.Delete(path);
        }

        [Fact]
        public void Streams_RoundTripAndAreClosedAfterwards()
        {
            var written = new MemoryStream();
            XmlSerializer<Book>.Serialize(new Book { Title = "Dune", Year = 1965 }, new StreamWriter(written));
            // The wrapper closes the writer, which closes the `MemoryStream`, so `CanWrite` turns
            // false.
            Assert.False(written.CanWrite);

            // `ToArray` still works on a closed `MemoryStream`, so the written bytes can be read
            // back here.
            var read = new MemoryStream(written.ToArray());
            Book book = XmlSerializer<Book>.Deserialize(new StreamReader(read));

            Assert.Equal("Dune", book.Title);
            Assert.False(read.CanRead);
        }

        [Fact]
        public void NullObjectOrForeignRoot_Throws()
        {
            // A fresh GUID name means the file cannot exist yet, so the check below shows that the
            // failed call left no file behind.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            Assert.Throws<NullReferenceException>(() => XmlSerializer<Book>.Serialize(null, path));
            Assert.False(File.Exists(path));

            File.WriteAllText(path, "<magazine><Title>Wired</Title></magazine>");
            // A root named `magazine` does not match `Book`, so reading it back is expected to
            // fail.
            Assert.Throws<InvalidOperationException>(() => XmlSerializer<Book>.Deserialize(path));
            File.Delete(path);
        }

        /// <summary>
        /// A small class to write and read back.
        /// </summary>
        public class Book
        {
            public string Title { get; set; }

            public int Year { get; set; }
        }
    }
}
