/*
 * Builds the inputs the tests need and reads back what the code under test writes. Word files are
 * put together with the Open XML SDK: Para, SectionEnd, Cell and Table make the blocks, Docx
 * writes them, and Open and Texts read them back. Database creates a SQLite file from the schema
 * script beside the test assembly and inserts point rows. Show and Find host a control in a window
 * and pick out its children by name. Every generated file goes into a new folder from TempDir, so
 * files from different calls never collide.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Mono.Data.Sqlite;
using W = DocumentFormat.OpenXml.Wordprocessing;

// The settings pages share one settings file and the program's working folder.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    /// <summary>Makes and reads the Word files, databases and windows that the tests use.</summary>
    static class Make
    {
        public static string TempDir()
        {
            // A new GUID per call keeps one test's files apart from another's.
            string dir = Path.Combine(Path.GetTempPath(), "enterprise-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static W.Paragraph Para(params string[] runs)
        {
            W.Paragraph paragraph = new W.Paragraph();
            // Each string becomes its own run, so a caller can split one tag across runs. Template
            // in ReportTests does this with "F0" and "01". Preserve keeps leading and trailing
            // spaces, which the padded-tag tests rely on.
            foreach (string run in runs)
                paragraph.AppendChild(new W.Run(new W.Text(run) { Space = SpaceProcessingModeValues.Preserve }));
            return paragraph;
        }

        /// <summary>A paragraph that ends a section.</summary>
        public static W.Paragraph SectionEnd(string text)
        {
            W.Paragraph paragraph = Para(text);
            // Section properties inside a paragraph's properties end a section at that paragraph.
            // The Docx helper then adds the body-level properties that close the last section.
            paragraph.ParagraphProperties = new W.ParagraphProperties(new W.SectionProperties(new W.PageSize { Width = 11906U, Height = 16838U }));
            return paragraph;
        }

        public static W.TableCell Cell(params OpenXmlElement[] content)
        {
            // Every cell gets a fixed width in dxa units. Table always passes a paragraph, even
            // for empty text, because a Word cell must hold at least one paragraph.
            W.TableCell cell = new W.TableCell(new W.TableCellProperties(new W.TableCellWidth { Width = "1800", Type = W.TableWidthUnitValues.Dxa }));
            cell.Append(content);
            return cell;
        }

        public static W.Table Table(params string[][] rows)
        {
            // Empty TableProperties and TableGrid are placed before the rows, which is the order
            // the schema requires.
            W.Table table = new W.Table(new W.TableProperties(), new W.TableGrid());
            foreach (string[] row in rows) table.AppendChild(new W.TableRow(row.Select(text => Cell(Para(text)))));
            return table;
        }

        /// <summary>Writes a .docx whose body holds the blocks, then the last section's properties.</summary>
        public static string Docx(string path, params OpenXmlElement[] blocks)
        {
            // Disposing the package writes it out, so the path is returned only once the file is
            // complete and other code can open it straight away.
            using (WordprocessingDocument document = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = document.AddMainDocumentPart();
                main.Document = new W.Document(new W.Body(blocks));
                // These body-level section properties follow all the blocks and describe the last
                // section. Any SectionEnd paragraph among the blocks marks an earlier section
                // boundary.
                main.Document.Body.AppendChild(new W.SectionProperties(new W.PageSize { Width = 11906U, Height = 16838U }));
            }
            return path;
        }

        /// <summary>Reopens a saved Word file.</summary>
        public static WordprocessingDocument Open(string path)
        {
            // The file is opened read-only, and the caller must dispose the returned document.
            return WordprocessingDocument.Open(path, false);
        }

        /// <summary>The texts of the body's paragraphs, those in table cells included, in order.</summary>
        public static List<string> Texts(string path)
        {
            using (WordprocessingDocument document = Open(path))
            {
                // Descendants walks the body in document order, so a table's cell paragraphs
                // appear where the table stands. InnerText joins all runs, so a tag split over
                // runs reads as one string.
                return document.MainDocumentPart.Document.Body.Descendants<W.Paragraph>().Select(p => p.InnerText).ToList();
            }
        }

        public static string Png(string path, Color color, int width, int height)
        {
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                // Clear fills the whole bitmap with the one colour, so the PNG is a plain block of
                // width by height pixels.
                using (Graphics graphics = Graphics.FromImage(bitmap)) graphics.Clear(color);
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        /// <summary>A database made with the shipped schema, holding the (group, point) rows.</summary>
        public static string Database(params string[][] points)
        {
            string file = Path.Combine(TempDir(), "points.db");
            // The schema script is read from the assembly's base folder, so it must be copied next
            // to the test build.
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tb_surveypoint.sql"));
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                SqliteCommand command = connection.CreateCommand();
                // The whole schema script runs as a single command before any row is inserted.
                command.CommandText = schema;
                command.ExecuteNonQuery();
                foreach (string[] point in points)
                {
                    // A new command is made for each row so parameters from one row never carry
                    // into the next. Each row array is group key then point name, and an array
                    // shorter than two throws.
                    command = connection.CreateCommand();
                    command.CommandText = "insert into tb_surveypoint (f_groupkey, f_pointname) values (@group, @name)";
                    command.Parameters.AddWithValue("@group", point[0]);
                    command.Parameters.AddWithValue("@name", point[1]);
                    command.ExecuteNonQuery();
                }
            }
            return file;
        }

        /// <summary>Shows the control in a window, as a host would.</summary>
        public static Form Show(Control control)
        {
            // Docking to fill a sized window gives the control room to lay out. DoEvents then lets
            // handle creation and the first paint happen before a test reads sizes or pixels. The
            // caller owns the form and must dispose it.
            Form form = new Form { Size = new Size(1000, 800) };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // The search covers all descendants. Single throws when the name is missing or used
            // twice, so a mistyped name fails the test at once.
            return (T)root.Controls.Find(name, true).Single();
        }

        public static string Today
        {
            // Uses the current local date in the same year–month–day form with Chinese markers
            // that the pages' date fields are expected to show.
            get { return DateTime.Now.ToString("yyyy年MM月dd日"); }
        }
    }
}
