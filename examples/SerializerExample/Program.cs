namespace SerializerExample
{
    using System;
    using XmlObjectMapping.Serialization;

    /// <summary>
    /// A small class to write and read back.
    /// </summary>
    public class Book
    {
        public string Title { get; set; }

        public int Year { get; set; }
    }

    /// <summary>
    /// Writes a Book to the XML file given on the command line, reads it back and prints it.
    /// Usage: SerializerExample.exe &lt;xml file&gt;
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("Usage: SerializerExample.exe <xml file>");
                return 2;
            }

            XmlSerializer<Book>.Serialize(new Book { Title = "Sample XML", Year = 2009 }, args[0]);
            Book book = XmlSerializer<Book>.Deserialize(args[0]);
            Console.WriteLine("Read back from " + args[0] + ": " + book.Title + " (" + book.Year + ")");
            return 0;
        }
    }
}
