using Xunit;

namespace WindowsApplication1
{
    public class PrincipalTests
    {
        [Fact]
        public void SeAbreConNIF_NombreYSuIcono()
        {
            using (var form = new Principal())
            {
                form.Show();
                Assert.Equal("Separa los certificados de hacienda en documentos individuales ", form.Text);
                Assert.True(form.radioNIF_Nombre.Checked);
                Assert.NotNull(form.Icon);
                Assert.Equal(16, form.Icon.Width);
            }
        }
    }
}
