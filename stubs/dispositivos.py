#!/usr/bin/env python3
"""Stand-in for the base station's devices: its GPS receiver and the LoRa radio with two robots (2 and 3).

Makes two pseudo-terminals linked at /tmp/agro-gps and /tmp/agro-lora (see --gps/--lora).
GPS: every second $GPGGA, $GPRMC and $GPGST for the base; prints the lines the program sends it.
LoRa: every second one JSON telemetry line per robot; reads JSON command lines, prints and applies them.
Standard library only. Run the program with LD_PRELOAD=stubs/linhas_modem.so so its SerialPort opens the ptys.
"""
import argparse, errno, json, math, os, random, select, signal, sys, time, tty
from datetime import datetime, timezone

M_POR_GRAU = 111320.0                            # metres per degree of latitude
VEL_MAX = 200 * math.pi * 0.5 * 60 / 1000 / 3.6  # 200 RPM, 0.5 m wheel: ~18.85 km/h, in m/s
DIST_OPERACAO, DIST_RUA = 600.0, 100.0           # metres
RESERVATORIO_L = 20.0                            # tank, litres
BASE = (-21.19955, -47.80010)  # 10 m a oeste da rua 1, no meio do talhão
TECLAS = {38: 'Up', 40: 'Down', 37: 'Left', 39: 'Right', 27: 'Escape', 32: 'Space'}
INICIO = time.monotonic()


def nmea(corpo):
    cs = 0
    for b in corpo.encode():
        cs ^= b
    return f'${corpo}*{cs:02X}\r\n'.encode()


def grau_min(valor, digitos, pos, neg):
    """-21.2003 -> ('2112.01800', 'S')"""
    v = abs(valor)
    g, m = int(v), round((v - int(v)) * 60, 5)
    if m >= 60:
        g, m = g + 1, m - 60
    return f'{g:0{digitos}d}{m:08.5f}', (pos if valor >= 0 else neg)


def sentencas_gps():
    agora = datetime.now(timezone.utc)
    hora, data = agora.strftime('%H%M%S.') + f'{agora.microsecond // 10000:02d}', agora.strftime('%d%m%y')
    lat = BASE[0] + random.uniform(-0.01, 0.01) / M_POR_GRAU
    lon = BASE[1] + random.uniform(-0.01, 0.01) / (M_POR_GRAU * math.cos(math.radians(BASE[0])))
    la, ns = grau_min(lat, 2, 'N', 'S')
    lo, ew = grau_min(lon, 3, 'E', 'W')
    dlat, dlon, dalt = (random.uniform(0.012, 0.02) for _ in range(3))
    rumo = (45.0 + random.uniform(-0.5, 0.5)) % 360
    return (nmea(f'GPGGA,{hora},{la},{ns},{lo},{ew},4,12,0.8,540.0,M,-5.0,M,,')
            + nmea(f'GPRMC,{hora},A,{la},{ns},{lo},{ew},0.0,{rumo:.2f},{data},,,D')
            + nmea(f'GPGST,{hora},{math.hypot(dlat, dlon):.3f},{max(dlat, dlon):.3f},{min(dlat, dlon):.3f},'
                   f'{random.uniform(0, 180):.1f},{dlat:.3f},{dlon:.3f},{dalt:.3f}'))


class Robo:
    def __init__(self, endereco, lat, lon, orientacao, velocidade, falha):
        self.endereco, self.lat, self.lon = endereco, lat, lon
        self.orientacao, self.velocidade, self.falha = orientacao, velocidade, falha  # degrees, m/s (<0 reverse)
        self.emergencia = False
        self.bateria, self.herbicida, self.ervas, self.distancia = 100.0, 0.0, 0, 0.0
        self.temp_campo = self.temp_motores = 30.0
        self.pressao = 0.0

    def andando(self):
        return self.velocidade != 0 and not self.emergencia

    def passo(self, dt):
        self.temp_campo = 30.0 + random.uniform(-0.3, 0.3)
        if self.andando():
            d = self.velocidade * dt
            rad = math.radians(self.orientacao)
            self.lat += d * math.cos(rad) / M_POR_GRAU
            self.lon += d * math.sin(rad) / (M_POR_GRAU * math.cos(math.radians(self.lat)))
            self.distancia += abs(d)
            self.bateria = max(0.0, self.bateria - 0.01 * dt * (1 + abs(self.velocidade)))
            novas = random.randint(1, 3)  # weeds found this step, ~6 ml each
            self.ervas += novas
            self.herbicida = min(RESERVATORIO_L, self.herbicida + novas * random.uniform(0.005, 0.007))
            self.pressao = 85.0 + random.uniform(-1.5, 1.5)
            self.temp_motores += (70.0 - self.temp_motores) * 0.02 * dt
        else:
            self.pressao = 0.0
            self.temp_motores += (self.temp_campo - self.temp_motores) * 0.05 * dt

    def tempo_estimado(self):
        resta = max(0.0, DIST_OPERACAO - self.distancia)
        if not self.andando():
            return '--:-- hrs'
        minutos = int(resta / abs(self.velocidade) // 60)
        return f'{minutos // 60:02d}:{minutos % 60:02d} hrs'

    def pacote(self):
        return {
            'EnderecoCarro': self.endereco,
            'Momento': datetime.now().isoformat(timespec='milliseconds'),
            'Coordenadas': {'Latitude': round(self.lat, 8), 'Longitude': round(self.lon, 8),
                            'Orientacao': round(self.orientacao, 2), 'Correcao': 4},
            'CodigoFalha': self.falha,
            'Operacao': {
                'statusOperacao': 1 if self.andando() else 2,
                'statusCarro': 4 if self.emergencia else (1 if self.andando() else 0),
                'TempoOperacao': round(time.monotonic() - INICIO, 1),
                'TempoEstimado': self.tempo_estimado(),
                'PercentualOperacao': round(min(100.0, self.distancia / DIST_OPERACAO * 100), 2),
                'PercentualRua': round(min(100.0, self.distancia / DIST_RUA * 100), 2)},
            'Sensores': {
                'PercentualBateria': round(self.bateria, 2),
                'PercentualReservatorio': round(100.0 * (1 - self.herbicida / RESERVATORIO_L), 2),
                'HerbicidaConsumido': round(self.herbicida, 3),
                'HerbicidaPorErva': round(self.herbicida * 1000 / self.ervas, 2) if self.ervas else 0.0,
                'ErvasIdentificadas': self.ervas,
                'PressaoLinha': round(self.pressao, 2),
                'TemperaturaMotores': round(self.temp_motores, 2),
                'TemperaturaCampo': round(self.temp_campo, 2),
                'Velocidade': round(abs(self.velocidade) * 3.6 if self.andando() else 0.0, 2)},
            'Controle': None}

    def comando(self, c):
        if c.get('Emergencia'):
            self.emergencia, self.velocidade = True, 0.0
            return
        self.emergencia = False
        tecla = c.get('Tecla')
        tecla = TECLAS.get(tecla, tecla)  # integer (default) or name (StringEnumConverter)
        if tecla in ('Up', 'Down'):
            self.velocidade = (1 if tecla == 'Up' else -1) * float(c.get('PercentualVelocidadeSP') or 0) / 100 * VEL_MAX
        elif tecla in ('Left', 'Right'):
            self.orientacao = (self.orientacao + (1 if tecla == 'Right' else -1) * float(c.get('AnguloMP') or 0)) % 360
        elif tecla in ('Escape', 'Space'):
            self.velocidade = 0.0


class Porta:
    """Master side of a pty; the slave's name is linked at `link`."""
    def __init__(self, link):
        self.fd, escravo = os.openpty()
        tty.setraw(escravo)
        self.nome, self.link, self.buffer = os.ttyname(escravo), link, b''
        os.close(escravo)  # so a closed program shows as POLLHUP/EIO instead of filling the buffer
        os.set_blocking(self.fd, False)
        if os.path.lexists(link):
            os.remove(link)
        os.symlink(self.nome, link)

    def aberta(self):
        p = select.poll()
        p.register(self.fd, select.POLLIN)
        return not any(ev & select.POLLHUP for _, ev in p.poll(0))

    def escrever(self, dados):
        if self.aberta():
            try:
                os.write(self.fd, dados)
            except OSError as e:
                if e.errno not in (errno.EAGAIN, errno.EIO):
                    raise

    def linhas(self):
        try:
            self.buffer += os.read(self.fd, 4096)
        except OSError as e:
            if e.errno not in (errno.EAGAIN, errno.EIO):
                raise
        *prontas, self.buffer = self.buffer.split(b'\n')
        self.buffer = self.buffer[-65536:]
        return [l.decode(errors='replace').strip() for l in prontas if l.strip()]


def aplicar_comando(linha, robos):
    try:
        msg = json.loads(linha)
        c, endereco = msg['Controle'], int(msg['EnderecoCarro'])
        if not isinstance(c, dict):
            return
        print(f'LoRa comando -> {endereco}: tecla {TECLAS.get(c.get("Tecla"), c.get("Tecla"))}, '
              f'velocidade {c.get("PercentualVelocidadeSP")}%, angulo {c.get("AnguloMP")}, '
              f'emergencia {c.get("Emergencia")}', flush=True)
        if endereco in robos:
            robos[endereco].comando(c)
    except (ValueError, KeyError, TypeError):
        pass  # not JSON, no Controle, or bad values: skipped


def main():
    ap = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    ap.add_argument('--gps', default='/tmp/agro-gps')
    ap.add_argument('--lora', default='/tmp/agro-lora')
    args = ap.parse_args()
    for sinal in (signal.SIGINT, signal.SIGTERM):
        signal.signal(sinal, lambda *_: sys.exit(0))
    gps = lora = None
    try:
        gps, lora = Porta(args.gps), Porta(args.lora)
        print(f'dispositivos: GPS em {gps.link} ({gps.nome}), LoRa em {lora.link} ({lora.nome})', flush=True)
        robos = {2: Robo(2, -21.20000, -47.80000, 0.0, 0.5, 0),
                 3: Robo(3, -21.20000, -47.79985, 180.0, 0.0, 2 | 4)}
        anterior = proximo = time.monotonic()
        while True:
            abertas = [p for p in (gps, lora) if p.aberta()]
            prontas, _, _ = select.select([p.fd for p in abertas], [], [], max(0.0, proximo - time.monotonic()))
            if gps.fd in prontas:
                for l in gps.linhas():
                    print(f'GPS recebeu: {l}', flush=True)
            if lora.fd in prontas:
                for l in lora.linhas():
                    aplicar_comando(l, robos)
            agora = time.monotonic()
            if agora >= proximo:
                proximo = max(proximo + 1.0, agora + 0.5)
                dt, anterior = agora - anterior, agora
                gps.escrever(sentencas_gps())
                for r in robos.values():
                    r.passo(dt)
                    lora.escrever((json.dumps(r.pacote(), separators=(',', ':')) + '\n').encode())
    finally:
        for p in (gps, lora):
            if p and os.path.islink(p.link) and os.readlink(p.link) == p.nome:
                os.remove(p.link)


if __name__ == '__main__':
    main()
