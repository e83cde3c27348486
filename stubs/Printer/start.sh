#!/bin/sh
# Stand-in for the office printer that the print buttons and the export's "print file" box send to:
# CUPS from Debian (cups, printer-driver-cups-pdf) with one queue, "PDF", made this machine's
# default printer. Mono prints through CUPS; each job lands as a PDF file in the user's ~/PDF.
# Needs root. Safe to run again: it starts cupsd only when it is not running and adds the queue once.
set -e
pgrep -x cupsd >/dev/null || cupsd
for _ in $(seq 1 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.2; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null
lpoptions -d PDF >/dev/null
