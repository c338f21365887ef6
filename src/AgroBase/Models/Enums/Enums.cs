using System;

namespace AgroBase.Models.Enums
{
    // Combo positions and checkbox names are mapped straight to these members, so values run
    // 0, 1, 2… in declaration order.

    public enum T_Code { Null, MP, SP, Atu, Gps, Sen, Dir, Mov }

    public enum ParametrosOperacao { Joystick, Mapa, CameraSolo, Sonar, LoRa }

    public enum TipoMovimentoDirecional { Angular, Continuo }

    public enum TiposControladorDirecional { OnOff, PID }

    public enum ModoOperacao { Manual, SemiAutomatico, Automatico }

    public enum ConfiguracaoSensorUltrassonico { Escuridao, Dia, Chuva }

    public enum TrajetoriaExtremos { Inicio, Fim }

    public enum StatusOperacao { Parada, EmAndamento, Pausada, Concluida }

    public enum StatusCarro { Parado, Andando, Manobrando, Pulverizando, Emergencia }

    [Flags]
    public enum CodigoFalha
    {
        Nenhuma = 0,
        Gps = 1,
        Sensoriamento = 2,
        Direcional = 4,
        Movimentacao = 8,
        Atuador = 16
    }
}
