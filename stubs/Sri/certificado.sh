#!/usr/bin/env bash
# Makes the signing certificate of the electronic documents when it is missing: a self-signed RSA 2048
# certificate in a PKCS#12 file (3DES/SHA-1, which Mono reads) protected by the password. Never committed.
# Usage: certificado.sh [file] [password]; defaults are those of EFact.Configuracion
# (~/.cxc/firma.p12, "cxc-firma").
set -euo pipefail
archivo="${1:-$HOME/.cxc/firma.p12}"
clave="${2:-cxc-firma}"
[ -s "$archivo" ] && exit 0
mkdir -p "$(dirname "$archivo")"
tmp=$(mktemp -d)
trap 'rm -rf "$tmp"' EXIT
openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -keyout "$tmp/clave.pem" -out "$tmp/cert.pem" \
  -subj "/C=EC/O=ASEGURADORA ANDINA S.A./CN=FIRMA ELECTRONICA DE PRUEBA" 2>/dev/null
openssl pkcs12 -export -inkey "$tmp/clave.pem" -in "$tmp/cert.pem" -name firma -out "$tmp/firma.p12" \
  -passout "pass:$clave" -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
chmod 600 "$tmp/firma.p12"
mv "$tmp/firma.p12" "$archivo"
