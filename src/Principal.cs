/*
 * Splits a multi-page PDF into one PDF per page, naming each file from the identifier and name
 * text found on that page. botonAceptar_Click checks the chosen source and destination and can
 * empty the destination first. For each page it calls ExtractText, which reads the page's raw
 * content through the shared reader field and passes it to ExtractTextFromPDFBytes. That scanner
 * keeps string operands between BT and ET, marks Td/TD with "*" and line operators with newlines,
 * and CleanupContent turns escape sequences into characters. The handler then cuts the identifier
 * and name out of that text, picks a free file name and copies the page into its own file.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace WindowsApplication1
{
    public partial class Principal
    {
        /// <summary>
        /// Opened in botonAceptar_Click and read only by ExtractText; while it is null,
        /// ExtractText's catch turns every page into "" and every page is skipped.
        /// </summary>
        private PdfReader reader;

        /// <summary>
        /// Width of the sliding window that CheckToken inspects; CheckToken reads index ini - 1, so
        /// a token longer than 13 characters would index below zero.
        /// </summary>
        private static int _numberOfCharsToKeep = 15;

        private void Principal_Load(object sender, EventArgs e)
        {
            radioNIF_Nombre.Checked = true;
            // Centers horizontally; the division yields a double and Conversions.ToInteger rounds
            // half to even, e.g. (688 - 75) / 2 = 306.5 becomes 306.
            labelTalravio.Left = Conversions.ToInteger((DisplayRectangle.Width - labelTalravio.Width) / 2d);
            botonAceptar.Left = Conversions.ToInteger((DisplayRectangle.Width - botonAceptar.Width) / 2d);
        }

        private void botonBuscarPdf_Click(object sender, EventArgs e)
        {
            Archivos.Filter = "PDF|*.pdf";
            // Clears the designer's default "OpenFileDialog1" so the dialog opens without that
            // name prefilled.
            Archivos.FileName = "";
            if (Archivos.ShowDialog() == DialogResult.OK)
            {
                textPDF.Text = Archivos.FileName;
            }
        }

        private void botonBuscarDestino_Click(object sender, EventArgs e)
        {
            if (Carpetas.ShowDialog() == DialogResult.OK)
            {
                textDestino.Text = Carpetas.SelectedPath;
            }
        }

        private void botonAceptar_Click(object sender, EventArgs e)
        {
            if (Operators.CompareString(textPDF.Text, "", false) == 0)
            {
                MessageBox.Show("El archivo PDF es obligatorio", "Campos obligatorios", MessageBoxButtons.OK);
                return;
            }

            if (Operators.CompareString(textDestino.Text, "", false) == 0)
            {
                MessageBox.Show("El destino es obligatorio", "Campos obligatorios", MessageBoxButtons.OK);
                return;
            }

            // Counts both subfolders and files; only when the folder is non-empty is the user
            // asked to clear it.
            if (new DirectoryInfo(textDestino.Text).GetDirectories().Length + new DirectoryInfo(textDestino.Text).GetFiles().Length > 0)
            {
                Cursor = Cursors.Default;
                if (MessageBox.Show("El directorio de destino contiene documentos o carpetas ¿desea borrarlos?", "Limpiar destino", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    // The count shown covers files only, not subfolders, although the whole tree
                    // is deleted below.
                    labelContador.Text = "Borrando " + new DirectoryInfo(textDestino.Text).GetFiles().Length.ToString() + " elementos";
                    labelContador.Visible = true;
                    labelContador.Refresh();
                    var dir = new DirectoryInfo(textDestino.Text);
                    // Recursive delete followed by re-creation leaves an empty folder at the same
                    // path. If the user answers No, old files stay and the collision loops below
                    // add suffixes instead.
                    dir.Delete(true);
                    dir.Create();
                }
            }

            Cursor = Cursors.WaitCursor;

            // This reader supplies page sizes, rotation and the imported pages, while the reader
            // field opened below on the same file supplies the text.
            var pdfOrigen = new PdfReader(textPDF.Text);
            int numPaginas = pdfOrigen.NumberOfPages;
            if (numPaginas == 0)
            {
                pdfOrigen.Close();
                MessageBox.Show("El Pdf no tiene páginas", "Pdf", MessageBoxButtons.OK);
                return;
            }

            string text;
            int posIni;
            int posFin;
            string Documento = "";
            string NIF;
            string Nombre;

            // INSERTAR LA PROGRESSBAR
            labelContador.Text = "Preparando el documento de origen";
            labelContador.Visible = true;
            labelContador.Refresh();
            this.reader = new PdfReader(textPDF.Text);
            barraProgreso.Maximum = numPaginas;
            barraProgreso.Step = 1;
            barraProgreso.Value = 0;
            barraProgreso.Visible = true;
            barraProgreso.Refresh();
            // Set once here; afterwards the label shows the progress bar value, which only
            // advances for pages that were actually written.
            labelContador.Text = "Procesados 1 de " + numPaginas;
            labelContador.Visible = true;
            labelContador.Refresh();
            // PASAR LAS PÁGINAS UNA A UNA
            for (int i = 1; i <= numPaginas; i++)
            {
                text = ExtractText(i);
                if (Operators.CompareString(Strings.Trim(text), "", false) == 0)
                    continue;
                // Takes the text between the first two "*N.I.F. " markers, e.g. "12345678Z
                // Apellidos y Nombre PEREZ" followed by the second marker. A page with no second
                // marker is skipped.
                posIni = text.IndexOf("*N.I.F. ") + Strings.Len("*N.I.F. ");
                posFin = text.IndexOf("*N.I.F. ", posIni);
                if (posFin < 0)
                    continue;
                // The label becomes "*" so the identifier and name split at a star. Td/TD
                // operators also insert "*", so the split happens at whichever star comes first.
                text = text.Substring(posIni, posFin - posIni)
                            .Replace("Apellidos y Nombre", "*");
                if (text.IndexOf("*") < 0)
                    continue;
                NIF = text.Substring(0, text.IndexOf("*")).Trim();
                Nombre = Strings.Trim(text.Substring(text.IndexOf("*") + 1));
                if (radioNIF_Nombre.Checked)
                {
                    Documento = NIF + "_" + Nombre;
                }

                if (radioNombre_NIF.Checked)
                {
                    Documento = Nombre + "_" + NIF;
                }

                if (radioWeb.Checked)
                {
                    // Web mode normalizes the identifier to nine characters: "X-1234567" loses the
                    // hyphen, its non-digit first character becomes "0", giving "01234567", and
                    // left padding gives "001234567".
                    NIF = NIF.Replace("-", "");
                    if (!Information.IsNumeric(NIF.Substring(0, 1)))
                    {
                        NIF = "0" + NIF.Substring(1);
                    }

                    while (NIF.Length < 9)
                    {
                        NIF = "0" + NIF;
                    }

                    Documento = NIF + "_" + Nombre;
                }

                // Picks a name that does not exist yet. In web mode the same name goes into
                // numbered subfolders dest\1, dest\2 and so on, each created if missing. In the
                // other modes a suffix is added, e.g. "A_B.pdf" taken gives "A_B_1.pdf", then
                // "A_B_2.pdf".
                int cont = 0;
                // primero trato de meterlo en el directorio de destino con el nombre normal
                FileInfo fiPdf = new FileInfo(textDestino.Text + "\\" + Documento + ".pdf");
                if (radioWeb.Checked)
                {
                    while (fiPdf.Exists)
                    {
                        cont += 1;
                        fiPdf = new FileInfo(textDestino.Text + "\\" + cont + "\\" + Documento + ".pdf");
                        var dir = new DirectoryInfo(textDestino.Text + "\\" + cont);
                        if (!dir.Exists)
                            dir.Create();
                    }
                }
                else
                {
                    while (fiPdf.Exists)
                    {
                        cont += 1;
                        fiPdf = new FileInfo(textDestino.Text + "\\" + Documento + "_" + cont + ".pdf");
                    }
                }

                // escribo la página en un documento asumiendo que solo tiene una
                // se que no es una chapuza recomendable pero es lo que hay
                {
                    // The new page takes the source page's rotated size, so a landscape-rotated
                    // page gets a landscape page here.
                    var doc = new Document(pdfOrigen.GetPageSizeWithRotation(i));
                    var pdfw = PdfWriter.GetInstance(doc, new FileStream(fiPdf.FullName, FileMode.Create));
                    doc.Open();
                    var contenido = pdfw.DirectContent;
                    doc.SetPageSize(pdfOrigen.GetPageSizeWithRotation(i));
                    doc.NewPage();
                    var page = pdfw.GetImportedPage(pdfOrigen, i);
                    // Each transform counters the source rotation so the imported, unrotated
                    // content fills the rotated page upright. For 90 the content is turned and
                    // shifted up by the page height, for 270 shifted right by the width, and for
                    // 180 flipped and shifted by both.
                    if (pdfOrigen.GetPageRotation(i) == 90)
                    {
                        contenido.AddTemplate(page, 0f, -1f, 1f, 0f, 0f, pdfOrigen.GetPageSizeWithRotation(i).Height);
                    }
                    else if (pdfOrigen.GetPageRotation(i) == 270)
                    {
                        contenido.AddTemplate(page, 0f, 1f, -1f, 0f, pdfOrigen.GetPageSizeWithRotation(i).Width, 0f);
                    }
                    else if (pdfOrigen.GetPageRotation(i) == 180)
                    {
                        contenido.AddTemplate(page, -1f, 0f, 0f, -1f, pdfOrigen.GetPageSizeWithRotation(i).Width, pdfOrigen.GetPageSizeWithRotation(i).Height);
                    }
                    else
                    {
                        contenido.AddTemplate(page, 1f, 0f, 0f, 1f, 0f, 0f);
                    }
                    // Closing the document finishes the single-page file before the next page
                    // opens another one.
                    doc.Close();
                }

                // aumento la barra de progreso y le indico que siga
                barraProgreso.PerformStep();
                barraProgreso.Refresh();
                labelContador.Text = "Procesados " + barraProgreso.Value + " de " + numPaginas;
                labelContador.Refresh();
            }

            // Both readers hold the same file open and are released only after the loop. An
            // exception inside the loop leaves them open.
            reader.Close();
            pdfOrigen.Close();
            barraProgreso.Visible = false;
            labelContador.Visible = false;
            Cursor = Cursors.Default;
            MessageBox.Show("Proceso terminado", "Separar", MessageBoxButtons.OK);
            // Closes the form once all pages are done, so each run handles one source file.
            Close();
        }

        private void labelTalravio_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.proveedor.example");
        }

        // el texto de cada página
        public string ExtractText(int pageNumber)
        {
            // The extracted text gets a trailing space. Any exception, including a null reader or
            // a bad page number, yields "", which the caller treats as a page to skip.
            string texto = null;
            try
            {
                texto = ExtractTextFromPDFBytes(reader.GetPageContent(pageNumber)) + " ";
            }
            catch (Exception)
            {
                texto = "";
            }
            return texto;
        }

        /// <summary>
        /// Scans raw content bytes one at a time as a small state machine. Empty, null or failing
        /// input returns "".
        /// </summary>
        public string ExtractTextFromPDFBytes(byte[] input)
        {
            if (input == null || input.Length == 0)
            {
                return "";
            }
            try
            {
                string resultString = "";

                // Flag showing if we are we currently inside a text object
                var inTextObject = false;

                // Flag showing if the next character is literal 
                // e.g. '\\' to get a '\' character or '\(' to get '('
                var nextLiteral = false;

                // () Bracket nesting level. Text appears inside ()
                int bracketDepth = 0;

                // Filled with spaces so CheckToken sees blanks, not '\0', before the first real
                // characters.
                char[] previousCharacters = new char[_numberOfCharsToKeep];
                for (int p = 0; p < _numberOfCharsToKeep; p++)
                    previousCharacters[p] = ' ';
                for (int i = 0; i < input.Length; i++)
                {
                    // Each byte maps to the character with the same code point (0-255), so
                    // multi-byte encodings are not decoded.
                    char c = Strings.ChrW(input[i]);
                    if (input[i] == '\x0D5')
                        c = '\'';
                    if (inTextObject)
                    {
                        // Position the text
                        if (bracketDepth == 0)
                        {
                            // Runs before the current character joins the window, so "Td" followed
                            // by a space is detected on the next character.
                            if (CheckToken(new string[] { "TD", "Td" }, previousCharacters))
                            {
                                resultString += "*";
                            }
                            else if (CheckToken(new string[] { "'", "T*", "\"" }, previousCharacters))
                            {
                                resultString += "\n";
                            }
                            else if (CheckToken(new string[] { "Tj" }, previousCharacters))
                            {
                                resultString += "";
                            }
                        }

                        // End of a text object, also go to a new line.
                        if (bracketDepth == 0 && CheckToken(new string[] { "ET" }, previousCharacters))
                        {
                            inTextObject = false;
                        }
                        else if (c == '(' && bracketDepth == 0 && nextLiteral == false)
                        {
                            bracketDepth = 1;
                        }
                        else if (c == ')' && bracketDepth == 1 && nextLiteral == false)
                        {
                            bracketDepth = 0;
                        }
                        else if (bracketDepth == 1)
                        {
                            // Just a normal text character:
                            if (c == '\\' && nextLiteral == false)
                            {
                                // The backslash is kept so CleanupContent can later rewrite the
                                // escape. nextLiteral stops an escaped parenthesis from changing
                                // bracketDepth.
                                resultString += c.ToString();
                                nextLiteral = true;
                            }
                            else
                            {
                                // Keeps printable ASCII and codes 128-254; control characters are
                                // dropped.
                                if (c >= ' ' && c <= '~' || c >= 128 && c < 255)
                                {
                                    resultString += c.ToString();
                                }

                                nextLiteral = false;
                            }
                        }
                    }

                    // Store the recent characters for 
                    // when we have to go back for a checking
                    for (int k = 0; k < _numberOfCharsToKeep - 1; k++)
                        previousCharacters[k] = previousCharacters[k + 1];
                    // Shifts the window left by one and appends the current character, keeping the
                    // most recent 15.
                    previousCharacters[_numberOfCharsToKeep - 1] = c;

                    // Start of a text object
                    if (inTextObject == false && CheckToken(new string[] { "BT" }, previousCharacters))
                    {
                        inTextObject = true;
                    }
                }

                return CleanupContent(resultString);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Regular expressions matching a literal backslash followed by the escape text. Each one
        /// is replaced by the entry at the same index in replacements, so both arrays must keep
        /// equal length and order.
        /// </summary>
        private string[] patterns = new string[] { @"\\\(", @"\\\)", @"\\226", @"\\222", @"\\223", @"\\224", @"\\340", @"\\342", @"\\344", @"\\300", @"\\302", @"\\304", @"\\351", @"\\350", @"\\352", @"\\353", @"\\311", @"\\310", @"\\312", @"\\313", @"\\362", @"\\364", @"\\366", @"\\322", @"\\324", @"\\326", @"\\354", @"\\356", @"\\357", @"\\314", @"\\316", @"\\317", @"\\347", @"\\307", @"\\371", @"\\373", @"\\374", @"\\331", @"\\333", @"\\334", @"\\256", @"\\231", @"\\253", @"\\273", @"\\251", @"\\221" };

        private string[] replacements = new string[] { "(", ")", "-", "'", "\"", "\"", "à", "â", "ä", "À", "Â", "Ä", "é", "è", "ê", "ë", "É", "È", "Ê", "Ë", "ò", "ô", "ö", "Ò", "Ô", "Ö", "ì", "î", "ï", "Ì", "Î", "Ï", "ç", "Ç", "ù", "û", "ü", "Ù", "Û", "Ü", "®", "™", "«", "»", "©", "'" };

        private string CleanupContent(string text)
        {
            // Replacements run in array order, so a pattern's output could be matched by a later
            // pattern.
            for (int i = 0; i < patterns.Length; i++)
            {
                var regex = new System.Text.RegularExpressions.Regex(patterns[i], System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                text = regex.Replace(text, replacements[i]);
            }

            return text;
        }

        /// <summary>
        /// Returns true when a token sits just before the window's last character, with whitespace
        /// (space, CR or LF) on both sides. For "Td" in "...0 0 Td ", ini = 15 - 1 - 2 = 12,
        /// recent[12..13] is "Td", and recent[11] and recent[14] are spaces.
        /// </summary>
        private bool CheckToken(string[] tokens, char[] recent)
        {
            foreach (string token in tokens)
            {
                // el token (de uno o dos caracteres) va entre blancos justo antes del último carácter
                int ini = _numberOfCharsToKeep - 1 - token.Length;
                if (new string(recent, ini, token.Length) == token && (recent[_numberOfCharsToKeep - 1] == ' ' || recent[_numberOfCharsToKeep - 1] == '\r' || recent[_numberOfCharsToKeep - 1] == '\n') && (recent[ini - 1] == ' ' || recent[ini - 1] == '\r' || recent[ini - 1] == '\n'))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
