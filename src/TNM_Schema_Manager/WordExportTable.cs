/*
 * Builds a .docx for one staging table with the Open XML SDK. The document starts with heading
 * paragraphs for the schema name, ID, chapter, table title, subtitle and each note, followed by a
 * bordered Word table: the first row holds the column titles in bold, and each later row holds one
 * row's codes. Export chooses the path and writes the package, while TableRow and TextParagraph
 * build the pieces. Every heading and cell goes through TextParagraph, so multi-line text keeps
 * its breaks. Any exception, from making the folder to writing the file, becomes a false return,
 * and the caller shows its own message.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using TNM_Staging;

namespace TNM_Schema_Manager
{
    /// <summary>
    /// Writes one table as a Word document in the Export folder beside the executable.
    /// </summary>
    public static class WordExportTable
    {
        /// <summary>
        /// fileName gets the document's path; false when the file can't be written.
        /// </summary>
        public static bool Export(string schemaName, string schemaID, string chapter, TNMTable table, ref string fileName)
        {
            // The try covers both creating the folder and the using block. A path that is really a
            // file, a locked document or an unwritable folder all end as false. If the failure
            // happens at Create, fileName already holds the path.
            try
            {
                string dir = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Export");
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                // Splitting on the invalid file name characters and joining with underscores turns
                // each such character into one underscore. For example, ID "lung" with title
                // "Clinical T/N" gives "lung Clinical T_N".
                string name = string.Join("_", (schemaID + " " + table.Title).Split(Path.GetInvalidFileNameChars()));
                fileName = Path.Combine(dir, name + ".docx");

                // Disposing the document at the end of the using block is what writes the package
                // to disk, so true is returned only after the block closes.
                using (WordprocessingDocument document = WordprocessingDocument.Create(fileName, WordprocessingDocumentType.Document))
                {
                    Body body = new Body();
                    body.Append(TextParagraph(schemaName, true));
                    body.Append(TextParagraph("Schema ID: " + schemaID, false));
                    body.Append(TextParagraph("Chapter: " + chapter, false));
                    body.Append(TextParagraph(table.Title, true));
                    // An empty subtitle still gets its own paragraph. The heading block therefore
                    // always has at least five paragraphs, and the tests read them back by
                    // position.
                    body.Append(TextParagraph(table.Subtitle, false));
                    foreach (string note in table.Notes)
                        body.Append(TextParagraph(note, false));

                    // All six borders are single lines, so both the outer edge and every line
                    // between cells are drawn.
                    Table wordTable = new Table(new TableProperties(new TableBorders(
                        new TopBorder { Val = BorderValues.Single }, new BottomBorder { Val = BorderValues.Single },
                        new LeftBorder { Val = BorderValues.Single }, new RightBorder { Val = BorderValues.Single },
                        new InsideHorizontalBorder { Val = BorderValues.Single }, new InsideVerticalBorder { Val = BorderValues.Single })));
                    // The header row comes from the column titles. Each data row writes its Codes
                    // exactly as they stand, one cell per code, so a row with a different number
                    // of codes than there are columns gives a ragged row with no padding.
                    wordTable.Append(TableRow(table.Columns.Select(c => c.Title).ToArray(), true));
                    foreach (TNMTableRow row in table.Rows)
                        wordTable.Append(TableRow(row.Codes.ToArray(), false));
                    body.Append(wordTable);

                    // The main part is added only after the body is complete, with the body as the
                    // Document's single child.
                    document.AddMainDocumentPart().Document = new Document(body);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Adds one cell per value, in order, each holding one paragraph. Word expects a paragraph
        /// in every cell, and TextParagraph returns one even for an empty value.
        /// </summary>
        private static TableRow TableRow(string[] values, bool bold)
        {
            TableRow row = new TableRow();
            foreach (string value in values)
                row.Append(new TableCell(TextParagraph(value, bold)));
            return row;
        }

        /// <summary>
        /// A paragraph of the text, its line breaks kept as breaks.
        /// </summary>
        private static Paragraph TextParagraph(string text, bool bold)
        {
            Run run = new Run();
            if (bold)
                run.Append(new RunProperties(new Bold()));
            // Null becomes empty text. CRLF is changed to LF before splitting, so a Windows line
            // ending gives one break with no stray carriage return: "a\r\nb" gives Text "a",
            // Break, Text "b".
            string[] lines = (text ?? "").Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; ++i)
            {
                if (i > 0)
                    run.Append(new Break());
                // Preserve keeps leading and trailing spaces, which would otherwise be dropped
                // when the text is shown.
                run.Append(new Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
            }
            return new Paragraph(run);
        }
    }
}
