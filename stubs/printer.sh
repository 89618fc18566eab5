#!/usr/bin/env bash
# The printer that printing goes to on these machines: Debian's CUPS with printer-driver-cups-pdf, a
# printer named PDF that writes each job as a PDF file (~/PDF). Starts cupsd when it is not running
# and adds the PDF printer as the default one.
lpstat -r 2>/dev/null | grep -q "is running" || cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 1; done
lpstat -v PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null
lpoptions -d PDF >/dev/null
