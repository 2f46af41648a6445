#!/bin/sh
# Stand-in for the host's FancyZones editor (PowerToys.FancyZonesEditor.exe): prints its
# arguments and the editor-parameters.json it finds, then stays running until it is ended.
parameters="${XDG_DATA_HOME:-$HOME/.local/share}/Microsoft/PowerToys/FancyZones/editor-parameters.json"
echo "FancyZones editor stand-in (pid $$)"
echo "arguments: $*"
if [ -f "$parameters" ]; then
    echo "editor-parameters.json: $(cat "$parameters")"
else
    echo "editor-parameters.json: not found at $parameters"
fi
exec sleep infinity
