#!/bin/sh
# Stand-in for the host's FancyZones executable (PowerToys.FancyZones.exe): stays running until
# it is ended.
echo "FancyZones stand-in (pid $$) running"
exec sleep infinity
