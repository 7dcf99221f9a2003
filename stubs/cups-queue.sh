#!/bin/sh
# Starts CUPS when it is not running and adds the stand-in printer's queue "LabelPrinter"
# (a cups-pdf queue: what is printed on it comes out as a PDF) when it is missing.
pgrep -x cupsd >/dev/null || cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do
	lpstat -r >/dev/null 2>&1 && break
	sleep 1
done
lpstat -p LabelPrinter >/dev/null 2>&1 || lpadmin -p LabelPrinter -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
