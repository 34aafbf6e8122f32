#!/bin/bash
# Stops the nginx and fastcgi-mono-server4 that start.sh started.
RUN=/tmp/dynamicsite
for name in nginx fastcgi; do
    if [ -f "$RUN/$name.pid" ]; then kill "$(cat "$RUN/$name.pid")" 2>/dev/null; rm -f "$RUN/$name.pid"; fi
done
exit 0
