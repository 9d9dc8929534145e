/*
 * End-to-end tests for the Principal form. Each test builds a certificates PDF with iTextSharp
 * inside its own temporary folder and fills the form's PDF and destination boxes. It then clicks
 * Aceptar while a timer answers every message box in order, and checks the files written under the
 * destination folder. Written PDFs are checked in two ways: their page counts and raw streams are
 * read, and their first pages are rendered with pdftoppm.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

namespace WindowsApplication1
{
    public class PrincipalTests : IDisposable
    {
        /// <summary>
        /// A new GUID folder per test instance keeps the source PDF and the output of one test
        /// apart from those of every other test.
        /// </summary>
        private readonly string carpeta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly string destino;

        public PrincipalTests()
        {
            destino = Directory.CreateDirectory(Path.Combine(carpeta, "destino")).FullName;
        }

        /// <summary>
        /// The recursive delete removes both the generated source PDF and everything the form
        /// wrote.
        /// </summary>
        public void Dispose() => Directory.Delete(carpeta, true);

        [Fact]
        public void SeAbreConNIF_NombreYSuIcono()
        {
            using (var form = new Principal())
            {
                // Show raises the form's load handling, so the title, the default mode and the
                // 16-pixel icon are checked as a user would see them.
                form.Show();
                Assert.Equal("Separa los certificados de hacienda en documentos individuales ", form.Text);
                Assert.True(form.radioNIF_Nombre.Checked);
                Assert.NotNull(form.Icon);
                Assert.Equal(16, form.Icon.Width);
            }
        }

        /// <summary>
        /// In the first two modes a second page for the same person gets a "_1" suffix. In radioWeb
        /// mode the same case goes into a subfolder "1", and the N.I.F. loses its dash.
        /// </summary>
        [Theory]
        [InlineData("radioNIF_Nombre", "12345678-A_PEREZ JUAN.pdf", "12345678-A_PEREZ JUAN_1.pdf", "X1234-L_GOMEZ ANA.pdf")]
        [InlineData("radioNombre_NIF", "PEREZ JUAN_12345678-A.pdf", "PEREZ JUAN_12345678-A_1.pdf", "GOMEZ ANA_X1234-L.pdf")]
        [InlineData("radioWeb", "12345678A_PEREZ JUAN.pdf", "1/12345678A_PEREZ JUAN.pdf", "00001234L_GOMEZ ANA.pdf")]
        public void AceptarEscribeUnPdfPorPaginaConNombreSegunElModo(string modo, params string[] esperados)
        {
            // con una hoja de resumen sin N.I.F. y otra sin "Apellidos y Nombre", que no dan archivo
            var pdf = Pdf(PageSize.A4, ("12345678-A", "PEREZ JUAN"), (null, null), ("Resumen", null),
                ("N.I.F. 12345678-A PEREZ JUAN", null), ("X1234-L", "GOMEZ ANA"), ("12345678-A", "PEREZ JUAN"));
            // The radio button is looked up by its control name, so each InlineData mode must
            // match a Name in Principal's Controls.
            var form = Abrir(pdf, destino);
            ((RadioButton)form.Controls[modo]).Checked = true;

            // A single "OK" answer proves no other box appears, and IsDisposed shows the form
            // closes itself once done.
            Assert.Equal(new[] { "Proceso terminado" }, Aceptar(form, "OK"));
            Assert.True(form.IsDisposed);
            // The paths are made relative to destino, including the separator, and both lists are
            // sorted. This makes write order irrelevant while subfolders like "1/" still count.
            Assert.Equal(esperados.OrderBy(a => a), Directory.GetFiles(destino, "*", SearchOption.AllDirectories)
                .Select(a => a.Substring(destino.Length + 1)).OrderBy(a => a));
            foreach (var archivo in esperados)
            {
                // Each output must hold exactly one page whose streams carry the matching name, so
                // pages are not mixed up between people.
                var (paginas, texto) = Leer(Path.Combine(destino, archivo));
                Assert.Equal(1, paginas);
                Assert.Contains("Apellidos y Nombre " + (archivo.Contains("PEREZ") ? "PEREZ JUAN" : "GOMEZ ANA"), texto);
            }
        }

        [Fact]
        public void SinPdfOSinDestinoAvisaYNoEscribeNada()
        {
            var pdf = Pdf(PageSize.A4, ("12345678-A", "PEREZ JUAN"));
            // An empty PDF path is reported even though the destination is valid.
            using (var form = Abrir("", destino))
                Assert.Equal(new[] { "El archivo PDF es obligatorio" }, Aceptar(form, "OK"));
            using (var form = Abrir(pdf, ""))
            {
                Assert.Equal(new[] { "El destino es obligatorio" }, Aceptar(form, "OK"));
                // After the warning the form stays open, unlike the successful run, which disposes
                // it.
                Assert.True(form.Visible);
            }
            // Neither rejected run may create anything in the destination.
            Assert.Empty(Directory.GetFileSystemEntries(destino));
        }

        [Theory]
        [InlineData("Yes", false)]
        [InlineData("No", true)]
        public void UnDestinoConDocumentosSeVaciaSoloSiSeContestaSi(string respuesta, bool quedaLoViejo)
        {
            var pdf = Pdf(PageSize.A4, ("12345678-A", "PEREZ JUAN"));
            // A leftover file and a subfolder make the destination non-empty, which triggers the
            // Yes/No question before processing.
            File.WriteAllText(Path.Combine(destino, "viejo.txt"), "");
            Directory.CreateDirectory(Path.Combine(destino, "viejo"));

            Assert.Equal(new[] { "El directorio de destino contiene documentos o carpetas ¿desea borrarlos?", "Proceso terminado" },
                Aceptar(Abrir(pdf, destino), respuesta, "OK"));
            // Answering No still lets processing finish, but both old entries survive. Answering
            // Yes removes both.
            Assert.Equal(quedaLoViejo, File.Exists(Path.Combine(destino, "viejo.txt")));
            Assert.Equal(quedaLoViejo, Directory.Exists(Path.Combine(destino, "viejo")));
            Assert.True(File.Exists(Path.Combine(destino, "12345678-A_PEREZ JUAN.pdf")));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void UnaPaginaGiradaSeVeComoEnElOrigen(int giros)
        {
            var tamaño = PageSize.A4;
            // Rotate turns the A4 page a quarter turn, so 1 to 3 turns cover 90, 180 and 270
            // degrees.
            for (int i = 0; i < giros; i++)
                tamaño = tamaño.Rotate();
            var pdf = Pdf(tamaño, ("12345678-A", "PEREZ JUAN"));

            Aceptar(Abrir(pdf, destino), "OK");
            // The low-resolution grey renders must match byte for byte, so any change in rotation
            // or page size fails the test.
            Assert.Equal(Pintar(pdf), Pintar(Path.Combine(destino, "12345678-A_PEREZ JUAN.pdf")));
        }

        private static Principal Abrir(string pdf, string destino)
        {
            var form = new Principal();
            form.Show();
            form.textPDF.Text = pdf;
            form.textDestino.Text = destino;
            return form;
        }

        // pulsa Aceptar y contesta los mensajes en orden; devuelve sus textos
        // (el MessageBox de Mono es un Form que pinta su texto, guardado en msgbox_text)
        private static List<string> Aceptar(Principal form, params string[] respuestas)
        {
            var vistos = new List<string>();
            var cola = new Queue<string>(respuestas);
            // A Forms timer ticks on the UI thread, so it keeps firing inside the modal loop of
            // each message box. Meanwhile PerformClick does not return until the last box has
            // closed.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form caja in Application.OpenForms)
                    {
                        // A box that already has a DialogResult has been answered but not yet
                        // closed, so it is skipped to avoid answering it twice.
                        if (caja is Principal || caja.DialogResult != DialogResult.None) continue;
                        vistos.Add((string)caja.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caja));
                        // If more boxes appear than answers were given, Dequeue throws.
                        var respuesta = cola.Dequeue();
                        caja.Controls.OfType<Button>().First(b => b.Text == respuesta).PerformClick();
                        // Only one box is answered per tick, which keeps answers in the order the
                        // boxes appeared.
                        return;
                    }
                };
                timer.Start();
                form.botonAceptar.PerformClick();
            }
            return vistos;
        }

        // cada página como la lee el programa: el N.I.F. y el nombre, y en otra línea (con el operador ')
        // el N.I.F. del pagador; (texto, null) pone ese texto en la primera línea; (null, null) es una página en blanco
        private string Pdf(Rectangle tamaño, params (string nif, string nombre)[] paginas)
        {
            var memoria = new MemoryStream();
            var doc = new Document(tamaño);
            var writer = PdfWriter.GetInstance(doc, memoria);
            doc.Open();
            var fuente = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.WINANSI, false);
            foreach (var (nif, nombre) in paginas)
            {
                doc.NewPage();
                // Marking the page non-empty makes Document keep pages that get no text at all.
                writer.PageEmpty = false;
                if (nif == null) continue;
                var cb = writer.DirectContent;
                cb.BeginText();
                cb.SetFontAndSize(fuente, 10);
                cb.MoveText(40, 300);
                cb.ShowText(nombre == null ? nif : "N.I.F. " + nif + " Apellidos y Nombre " + nombre);
                cb.MoveText(0, -20);
                // The pagador line holds a second N.I.F. The tests expect it never to be taken as
                // the person's N.I.F.
                cb.NewlineShowText("N.I.F. B98765432 Pagador");
                cb.EndText();
            }
            doc.Close();
            // Document pone un texto vacío en cada página; la página en blanco se queda sin contenido
            var reader = new PdfReader(memoria.ToArray());
            for (int i = 1; i <= paginas.Length; i++)
                if (paginas[i - 1].nif == null)
                    reader.SetPageContent(i, new byte[0]);
            var archivo = Path.Combine(carpeta, "certificados.pdf");
            // The stamper makes no changes besides the emptied contents. Closing it writes the
            // file and closes the FileStream.
            new PdfStamper(reader, new FileStream(archivo, FileMode.Create)).Close();
            return archivo;
        }

        // la primera página en gris, con pdftoppm (poppler-utils)
        private static byte[] Pintar(string archivo)
        {
            var salida = Path.Combine(Path.GetDirectoryName(archivo), Guid.NewGuid().ToString());
            // -singlefile drops the page-number suffix, so the output name is just salida plus the
            // .pgm extension that -gray gives.
            Process.Start(new ProcessStartInfo("pdftoppm", $"-r 20 -gray -singlefile \"{archivo}\" \"{salida}\"") { UseShellExecute = false }).WaitForExit();
            return File.ReadAllBytes(salida + ".pgm");
        }

        // páginas y todos sus flujos descomprimidos
        private static (int, string) Leer(string archivo)
        {
            var reader = new PdfReader(archivo);
            var texto = new StringBuilder();
            // Object numbers run from 1 up to, but not including, XrefSize. Only streams are
            // decoded, as ASCII, so text operators and their strings become searchable.
            for (int i = 1; i < reader.XrefSize; i++)
                if (reader.GetPdfObject(i) is PrStream flujo)
                    texto.Append(Encoding.ASCII.GetString(PdfReader.GetStreamBytes(flujo)));
            var salida = (reader.NumberOfPages, texto.ToString());
            // The reader is closed before returning so the file is not held open when Dispose
            // deletes the folder.
            reader.Close();
            return salida;
        }
    }
}
