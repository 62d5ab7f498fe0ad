#!/bin/sh
# The help viewer to name in MONO_HELP_VIEWER: Mono passes "file.chm::/topic", xchm takes "file:file.chm#xchm:/topic".
case "$1" in *::*) exec xchm "file:${1%%::*}#xchm:${1#*::}" ;; *) exec xchm "$1" ;; esac
