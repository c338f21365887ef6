using AgroBase.Models;
using Newtonsoft.Json;
using System;
using System.Windows.Forms;

namespace AgroBase.Forms
{
    /// <summary>
    /// Edita uma cópia dos ajustes do sensor ultrassônico. Salvar passa a cópia para
    /// ConfiguracaoSensores; Cancelar mantém os ajustes recebidos.
    /// </summary>
    public partial class frmA05Config : Form
    {
        private readonly UltrasonicA05Configuracoes copia;

        public UltrasonicA05Configuracoes ConfiguracaoSensores { get; private set; }

        public frmA05Config(UltrasonicA05Configuracoes configuracao)
        {
            InitializeComponent();
            ConfiguracaoSensores = configuracao;
            copia = JsonConvert.DeserializeObject<UltrasonicA05Configuracoes>(JsonConvert.SerializeObject(configuracao));
            pgdConfiguracoes.SelectedObject = copia;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            ConfiguracaoSensores = copia;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
