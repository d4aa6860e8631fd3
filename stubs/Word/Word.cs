// Stand-in for Microsoft.Office.Interop.Word: Word is a Windows program reached by COM. This plain
// text stand-in reads the template and saved documents as text and writes SaveAs as text; the
// backslashes in the paths it is given are turned into this machine's separator.
// Only the members this project calls.
using System;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public class _Application
    {
        public _Application()
        {
            Documents = new Documents();
        }

        public bool Visible { get; set; }

        public Documents Documents { get; private set; }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class Application : _Application
    {
    }

    public class Documents
    {
        internal static string LocalPath(object path)
        {
            return ((string)path).Replace('\\', Path.DirectorySeparatorChar);
        }

        public _Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            return new _Document(File.ReadAllText(LocalPath(Template)));
        }

        public _Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            return new _Document(File.ReadAllText(LocalPath(FileName)));
        }
    }

    public class _Document
    {
        internal string Text;

        internal _Document(string text)
        {
            Text = text;
        }

        public Range Content
        {
            get { return new Range(this, 0, Text.Length); }
        }

        public Range Range(ref object Start, ref object End)
        {
            return new Range(this, Convert.ToInt32(Start), Convert.ToInt32(End));
        }

        /// <summary>
        /// Only FileName is used and the text is written as it is, where Word saves in the
        /// FileFormat asked for.
        /// </summary>
        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            File.WriteAllText(Documents.LocalPath(FileName), Text);
        }

        /// <summary>
        /// Close ignores SaveChanges here, where Word saves or discards changes by it, so nothing
        /// reaches disk except through SaveAs.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }

        public void Activate()
        {
        }

        /// <summary>
        /// PrintOut writes the text to standard output here, where Word sends the document to a
        /// printer.
        /// </summary>
        public void PrintOut()
        {
            Console.WriteLine(Text);
        }
    }

    public class Range
    {
        private readonly _Document document;
        private readonly int start;
        private readonly int end;

        internal Range(_Document document, int start, int end)
        {
            this.document = document;
            this.start = start;
            this.end = end;
        }

        public string Text
        {
            get { return document.Text.Substring(start, end - start); }
            set { document.Text = document.Text.Remove(start, end - start).Insert(start, value); }
        }
    }
}
