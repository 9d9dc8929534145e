using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
    [DesignerGenerated()]
    public partial class Principal : System.Windows.Forms.Form
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        public Principal()
        {
            Load += Principal_Load;
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // NOTE: The following procedure is required by the Designer
        // It can be modified using the Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Principal));
            barraProgreso = new System.Windows.Forms.ProgressBar();
            textDestino = new System.Windows.Forms.TextBox();
            Label2 = new System.Windows.Forms.Label();
            textPDF = new System.Windows.Forms.TextBox();
            Label3 = new System.Windows.Forms.Label();
            botonAceptar = new System.Windows.Forms.Button();
            botonBuscarPdf = new System.Windows.Forms.Button();
            botonBuscarDestino = new System.Windows.Forms.Button();
            Archivos = new System.Windows.Forms.OpenFileDialog();
            Carpetas = new System.Windows.Forms.FolderBrowserDialog();
            radioNIF_Nombre = new System.Windows.Forms.RadioButton();
            radioNombre_NIF = new System.Windows.Forms.RadioButton();
            radioWeb = new System.Windows.Forms.RadioButton();
            labelTalravio = new System.Windows.Forms.LinkLabel();
            labelContador = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // barraProgreso
            // 
            barraProgreso.Location = new System.Drawing.Point(17, 178);
            barraProgreso.Name = "barraProgreso";
            barraProgreso.Size = new System.Drawing.Size(639, 23);
            barraProgreso.TabIndex = 281;
            barraProgreso.Visible = false;
            // 
            // textDestino
            // 
            textDestino.BackColor = System.Drawing.Color.Honeydew;
            textDestino.ForeColor = System.Drawing.Color.Black;
            textDestino.Location = new System.Drawing.Point(73, 80);
            textDestino.MaxLength = 0;
            textDestino.Name = "textDestino";
            textDestino.ReadOnly = true;
            textDestino.Size = new System.Drawing.Size(502, 20);
            textDestino.TabIndex = 279;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label2.ForeColor = System.Drawing.Color.Black;
            Label2.Location = new System.Drawing.Point(12, 81);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(55, 18);
            Label2.TabIndex = 280;
            Label2.Text = "Destino:";
            // 
            // textPDF
            // 
            textPDF.BackColor = System.Drawing.Color.Honeydew;
            textPDF.ForeColor = System.Drawing.Color.Black;
            textPDF.Location = new System.Drawing.Point(73, 54);
            textPDF.MaxLength = 0;
            textPDF.Name = "textPDF";
            textPDF.ReadOnly = true;
            textPDF.Size = new System.Drawing.Size(502, 20);
            textPDF.TabIndex = 275;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label3.ForeColor = System.Drawing.Color.Black;
            Label3.Location = new System.Drawing.Point(12, 55);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(34, 18);
            Label3.TabIndex = 276;
            Label3.Text = "PDF:";
            // 
            // botonAceptar
            // 
            botonAceptar.BackColor = System.Drawing.Color.FromArgb(192, 64, 0);
            botonAceptar.Cursor = System.Windows.Forms.Cursors.Hand;
            botonAceptar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            botonAceptar.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            botonAceptar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            botonAceptar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            botonAceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            botonAceptar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            botonAceptar.Location = new System.Drawing.Point(296, 207);
            botonAceptar.Name = "botonAceptar";
            botonAceptar.Size = new System.Drawing.Size(75, 23);
            botonAceptar.TabIndex = 282;
            botonAceptar.Text = "Aceptar";
            botonAceptar.UseVisualStyleBackColor = false;
            // 
            // botonBuscarPdf
            // 
            botonBuscarPdf.BackColor = System.Drawing.Color.FromArgb(192, 64, 0);
            botonBuscarPdf.Cursor = System.Windows.Forms.Cursors.Hand;
            botonBuscarPdf.FlatAppearance.BorderColor = System.Drawing.Color.White;
            botonBuscarPdf.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            botonBuscarPdf.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            botonBuscarPdf.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            botonBuscarPdf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            botonBuscarPdf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            botonBuscarPdf.Location = new System.Drawing.Point(581, 50);
            botonBuscarPdf.Name = "botonBuscarPdf";
            botonBuscarPdf.Size = new System.Drawing.Size(75, 23);
            botonBuscarPdf.TabIndex = 283;
            botonBuscarPdf.Text = "Buscar";
            botonBuscarPdf.UseVisualStyleBackColor = false;
            // 
            // botonBuscarDestino
            // 
            botonBuscarDestino.BackColor = System.Drawing.Color.FromArgb(192, 64, 0);
            botonBuscarDestino.Cursor = System.Windows.Forms.Cursors.Hand;
            botonBuscarDestino.FlatAppearance.BorderColor = System.Drawing.Color.White;
            botonBuscarDestino.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            botonBuscarDestino.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            botonBuscarDestino.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            botonBuscarDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            botonBuscarDestino.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            botonBuscarDestino.Location = new System.Drawing.Point(581, 78);
            botonBuscarDestino.Name = "botonBuscarDestino";
            botonBuscarDestino.Size = new System.Drawing.Size(75, 23);
            botonBuscarDestino.TabIndex = 284;
            botonBuscarDestino.Text = "Buscar";
            botonBuscarDestino.UseVisualStyleBackColor = false;
            // 
            // Archivos
            // 
            Archivos.FileName = "OpenFileDialog1";
            // 
            // radioNIF_Nombre
            // 
            radioNIF_Nombre.AutoSize = true;
            radioNIF_Nombre.Cursor = System.Windows.Forms.Cursors.Hand;
            radioNIF_Nombre.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Bold);
            radioNIF_Nombre.Location = new System.Drawing.Point(73, 124);
            radioNIF_Nombre.Name = "radioNIF_Nombre";
            radioNIF_Nombre.Size = new System.Drawing.Size(95, 22);
            radioNIF_Nombre.TabIndex = 285;
            radioNIF_Nombre.TabStop = true;
            radioNIF_Nombre.Text = "NIF_Nombre";
            radioNIF_Nombre.UseVisualStyleBackColor = true;
            // 
            // radioNombre_NIF
            // 
            radioNombre_NIF.AutoSize = true;
            radioNombre_NIF.Cursor = System.Windows.Forms.Cursors.Hand;
            radioNombre_NIF.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Bold);
            radioNombre_NIF.Location = new System.Drawing.Point(174, 124);
            radioNombre_NIF.Name = "radioNombre_NIF";
            radioNombre_NIF.Size = new System.Drawing.Size(95, 22);
            radioNombre_NIF.TabIndex = 286;
            radioNombre_NIF.TabStop = true;
            radioNombre_NIF.Text = "Nombre_NIF";
            radioNombre_NIF.UseVisualStyleBackColor = true;
            // 
            // radioWeb
            // 
            radioWeb.AutoSize = true;
            radioWeb.Cursor = System.Windows.Forms.Cursors.Hand;
            radioWeb.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Bold);
            radioWeb.Location = new System.Drawing.Point(275, 124);
            radioWeb.Name = "radioWeb";
            radioWeb.Size = new System.Drawing.Size(225, 22);
            radioWeb.TabIndex = 287;
            radioWeb.TabStop = true;
            radioWeb.Text = "Para Web área privada pensionistas";
            radioWeb.UseVisualStyleBackColor = true;
            // 
            // labelTalravio
            // 
            labelTalravio.ActiveLinkColor = System.Drawing.Color.White;
            labelTalravio.AutoSize = true;
            labelTalravio.Cursor = System.Windows.Forms.Cursors.Hand;
            labelTalravio.DisabledLinkColor = System.Drawing.Color.White;
            labelTalravio.LinkColor = System.Drawing.Color.White;
            labelTalravio.Location = new System.Drawing.Point(239, 9);
            labelTalravio.Name = "labelTalravio";
            labelTalravio.Size = new System.Drawing.Size(203, 13);
            labelTalravio.TabIndex = 289;
            labelTalravio.TabStop = true;
            labelTalravio.Text = "Proveedor - 900 000 000 - www.proveedor.example";
            labelTalravio.VisitedLinkColor = System.Drawing.Color.White;
            // 
            // labelContador
            // 
            labelContador.AutoSize = true;
            labelContador.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelContador.ForeColor = System.Drawing.Color.Black;
            labelContador.Location = new System.Drawing.Point(14, 157);
            labelContador.Name = "labelContador";
            labelContador.Size = new System.Drawing.Size(34, 18);
            labelContador.TabIndex = 290;
            labelContador.Text = "PDF:";
            labelContador.Visible = false;
            // 
            // Principal
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.SteelBlue;
            ClientSize = new System.Drawing.Size(688, 242);
            Controls.Add(labelContador);
            Controls.Add(labelTalravio);
            Controls.Add(radioWeb);
            Controls.Add(radioNombre_NIF);
            Controls.Add(radioNIF_Nombre);
            Controls.Add(botonBuscarDestino);
            Controls.Add(botonBuscarPdf);
            Controls.Add(botonAceptar);
            Controls.Add(barraProgreso);
            Controls.Add(textDestino);
            Controls.Add(Label2);
            Controls.Add(textPDF);
            Controls.Add(Label3);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Principal";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Separa los certificados de hacienda en documentos individuales ";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual System.Windows.Forms.ProgressBar barraProgreso { [System.Diagnostics.DebuggerNonUserCode()] get => _barraProgreso; [System.Diagnostics.DebuggerNonUserCode()] [MethodImpl(MethodImplOptions.Synchronized)] set => _barraProgreso = value; }

        private System.ComponentModel.IContainer components;
        [AccessedThroughProperty("barraProgreso")]
        private System.Windows.Forms.ProgressBar _barraProgreso;

        internal virtual System.Windows.Forms.TextBox textDestino { [System.Diagnostics.DebuggerNonUserCode()] get => _textDestino; [System.Diagnostics.DebuggerNonUserCode()] [MethodImpl(MethodImplOptions.Synchronized)] set => _textDestino = value; }

        [AccessedThroughProperty("textDestino")]
        private System.Windows.Forms.TextBox _textDestino;

        internal virtual System.Windows.Forms.Label Label2 { [System.Diagnostics.DebuggerNonUserCode()] get => _Label2; [System.Diagnostics.DebuggerNonUserCode()] [MethodImpl(MethodImplOptions.Synchronized)] set => _Label2 = value; }

        [AccessedThroughProperty("Label2")]
        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.TextBox textPDF { [System.Diagnostics.DebuggerNonUserCode()] get => _textPDF; [System.Diagnostics.DebuggerNonUserCode()] [MethodImpl(MethodImplOptions.Synchronized)] set => _textPDF = value; }

        [AccessedThroughProperty("textPDF")]
        private System.Windows.Forms.TextBox _textPDF;

        internal virtual System.Windows.Forms.Label Label3 { [System.Diagnostics.DebuggerNonUserCode()] get => _Label3; [System.Diagnostics.DebuggerNonUserCode()] [MethodImpl(MethodImplOptions.Synchronized)] set => _Label3 = value; }

        [AccessedThroughProperty("Label3")]
        private System.Windows.Forms.Label _Label3;

        internal virtual System.Windows.Forms.Button botonAceptar
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get => _botonAceptar;

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler val = botonAceptar_Click;
                if (_botonAceptar is not null)
                {
                    _botonAceptar.Click -= val;
                }

                _botonAceptar = value;
                if (_botonAceptar is not null)
                {
                    _botonAceptar.Click += val;
                }
            }
        }

        [AccessedThroughProperty("botonAceptar")]
        private System.Windows.Forms.Button _botonAceptar;

        internal virtual System.Windows.Forms.Button botonBuscarPdf
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get => _botonBuscarPdf;

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler val = botonBuscarPdf_Click;
                if (_botonBuscarPdf is not null)
                {
                    _botonBuscarPdf.Click -= val;
                }

                _botonBuscarPdf = value;
                if (_botonBuscarPdf is not null)
                {
                    _botonBuscarPdf.Click += val;
                }
            }
        }

        [AccessedThroughProperty("botonBuscarPdf")]
        private System.Windows.Forms.Button _botonBuscarPdf;

        internal virtual System.Windows.Forms.Button botonBuscarDestino
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get => _botonBuscarDestino;

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler val = botonBuscarDestino_Click;
                if (_botonBuscarDestino is not null)
                {
                    _botonBuscarDestino.Click -= val;
                }

                _botonBuscarDestino = value;
                if (_botonBuscarDestino is not null)
                {
                    _botonBuscarDestino.Click += val;
                }
            }
        }

        [AccessedThroughProperty("botonBuscarDestino")]
        private System.Windows.Forms.Button _botonBuscarDestino;

        internal virtual System.Windows.Forms.OpenFileDialog Archivos { [System.Diagnostics.DebuggerNonUserCode()] get => _Archivos; [System.Diagnostics.DebuggerNonUserCode()] [MethodImpl(MethodImplOptions.Synchronized)] set => _Archivos = value; }

        [AccessedThroughProperty("Archivos")]
        private System.Windows.Forms.OpenFileDialog _Archivos;

        internal virtual System.Windows.Forms.FolderBrowserDialog Carpetas { [System.Diagnostics.DebuggerNonUserCode()] get => _Carpetas; [System.Diagnostics.DebuggerNonUserCode()] [MethodImpl(MethodImplOptions.Synchronized)] set => _Carpetas = value; }

        [AccessedThroughProperty("Carpetas")]
        private System.Windows.Forms.FolderBrowserDialog _Carpetas;

        internal virtual System.Windows.Forms.RadioButton radioNIF_Nombre { [System.Diagnostics.DebuggerNonUserCode()] get => _radioNIF_Nombre; [System.Diagnostics.DebuggerNonUserCode()] [MethodImpl(MethodImplOptions.Synchronized)] set => _radioNIF_Nombre = value; }

        [AccessedThroughProperty("radioNIF_Nombre")]
        private System.Windows.Forms.RadioButton _radioNIF_Nombre;

        internal virtual System.Windows.Forms.RadioButton radioNombre_NIF { [System.Diagnostics.DebuggerNonUserCode()] get => _radioNombre_NIF; [System.Diagnostics.DebuggerNonUserCode()] [MethodImpl(MethodImplOptions.Synchronized)] set => _radioNombre_NIF = value; }

        [AccessedThroughProperty("radioNombre_NIF")]
        private System.Windows.Forms.RadioButton _radioNombre_NIF;

        internal virtual System.Windows.Forms.RadioButton radioWeb { [System.Diagnostics.DebuggerNonUserCode()] get => _radioWeb; [System.Diagnostics.DebuggerNonUserCode()] [MethodImpl(MethodImplOptions.Synchronized)] set => _radioWeb = value; }

        [AccessedThroughProperty("radioWeb")]
        private System.Windows.Forms.RadioButton _radioWeb;

        internal virtual System.Windows.Forms.LinkLabel labelTalravio
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get => _labelTalravio;

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Forms.LinkLabelLinkClickedEventHandler val = labelTalravio_LinkClicked;
                if (_labelTalravio is not null)
                {
                    _labelTalravio.LinkClicked -= val;
                }

                _labelTalravio = value;
                if (_labelTalravio is not null)
                {
                    _labelTalravio.LinkClicked += val;
                }
            }
        }

        [AccessedThroughProperty("labelTalravio")]
        private System.Windows.Forms.LinkLabel _labelTalravio;

        internal virtual System.Windows.Forms.Label labelContador { [System.Diagnostics.DebuggerNonUserCode()] get => _labelContador; [System.Diagnostics.DebuggerNonUserCode()] [MethodImpl(MethodImplOptions.Synchronized)] set => _labelContador = value; }

        [AccessedThroughProperty("labelContador")]
        private System.Windows.Forms.Label _labelContador;
    }
}
