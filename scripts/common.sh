# Shared steps of test.sh and start.sh: installs what is missing, builds, installs config/, starts the stand-in server.
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
export MONO_IOMAP=all
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
API_URL=http://127.0.0.1:18080

install_missing() {
  local need=""
  command -v mono >/dev/null || need="$need mono-complete"
  command -v xvfb-run >/dev/null || need="$need xvfb"
  command -v xauth >/dev/null || need="$need xauth"
  command -v xdg-open >/dev/null || need="$need xdg-utils"
  fc-list 2>/dev/null | grep -qi 'IPAGothic' || need="$need fonts-ipafont-gothic"
  [ -x /usr/sbin/cupsd ] || need="$need cups"
  [ -e /usr/lib/cups/backend/cups-pdf ] || need="$need printer-driver-cups-pdf"
  if [ -n "$need" ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
  fi
}

# The stand-in printer: CUPS with a PDF queue, the default; cups-pdf writes each printed job to ~/PDF.
start_printer() {
  pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
  for _ in $(seq 1 20); do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
  lpstat -v PDF >/dev/null 2>&1 || { /usr/sbin/lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null && /usr/sbin/lpadmin -d PDF; }
}

build_all() {
  dotnet build "$ROOT/Suite.sln" -nologo -v q -clp:ErrorsOnly "$@"
}

install_config() {
  # CommonConstants.COMMON_CONFIG_PATH is the shared data folder (/usr/share under Mono) plus \Kitaroh.
  mkdir -p /usr/share/Kitaroh && cp "$ROOT"/config/*.json /usr/share/Kitaroh/
}

server_up() { curl -s -o /dev/null "$API_URL/" ; }

start_server() {
  server_up && return 0
  cd "$ROOT/stubs/ApiServer"
  nohup dotnet bin/ApiServer.dll --urls "$API_URL" >"${SERVER_LOG:-/tmp/apiserver.log}" 2>&1 &
  SERVER_PID=$!
  cd - >/dev/null
  for _ in $(seq 1 60); do server_up && return 0; sleep 0.5; done
  echo "the stand-in server did not start (see ${SERVER_LOG:-/tmp/apiserver.log})" >&2; return 1
}
