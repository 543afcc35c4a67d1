#!/bin/sh
# Stand-in for the programmer's batch file (erase, write, program, start), which
# FWUpdate_Frm runs as <current directory>\CubePrg\bin\Er_Wr_Pg_St.bat "<file>.hex".
# No device is programmed: it only checks that it was handed a readable Intel-HEX
# file (every line ':' + hex, length and checksum right, an end record) and says so.
# Exit code 0 = file OK, 1 = not.
f="$1"
if [ ! -r "$f" ]; then
    echo "Er_Wr_Pg_St: cannot read '$f'"
    exit 1
fi
tr -d '\r' < "$f" | awk -v f="$f" '
BEGIN { hex = "0123456789ABCDEF" }
function byte(s, i) { return (index(hex, substr(s, i, 1)) - 1) * 16 + index(hex, substr(s, i + 1, 1)) - 1 }
{
    n++
    s = toupper($0)
    if (s == "") next
    if (s !~ /^:([0-9A-F][0-9A-F])+$/ || length(s) < 11) { print "Er_Wr_Pg_St: " f ": line " n ": no Intel-HEX record"; bad = 1; exit }
    len = byte(s, 2)
    if (length(s) != 11 + 2 * len) { print "Er_Wr_Pg_St: " f ": line " n ": wrong record length"; bad = 1; exit }
    sum = 0
    for (i = 2; i < length(s); i += 2) sum += byte(s, i)
    if (sum % 256 != 0) { print "Er_Wr_Pg_St: " f ": line " n ": checksum error"; bad = 1; exit }
    typ = byte(s, 8)
    if (typ == 0) data += len
    if (typ == 1) { eof = 1; exit }
}
END {
    if (bad) exit 1
    if (!eof) { print "Er_Wr_Pg_St: " f ": no end record"; exit 1 }
    print "Er_Wr_Pg_St: " f ": Intel-HEX OK, " data + 0 " data bytes, " n " records; download done"
    exit 0
}'
