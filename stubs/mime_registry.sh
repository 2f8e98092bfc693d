#!/usr/bin/env bash
# Stand-in for the MIME types of the Windows registry: getMediaInformation reads the "Content Type"
# of Registry.ClassesRoot\<.ext>, which Mono keeps in /etc/mono/registry/ClassesRoot/<.ext>/values.xml.
# This writes that file for each extension in Debian's /etc/mime.types (the first type named for an
# extension wins). Run it as root; running it again gives the same files.
set -e
mkdir -p /etc/mono/registry/ClassesRoot
cd /etc/mono/registry/ClassesRoot
types=$(awk '!/^#/ { for (i = 2; i <= NF; i++) if (!seen[$i]++) print "." $i, $1 }' /etc/mime.types)
echo "$types" | awk '{ print $1 }' | xargs mkdir -p
echo "$types" | awk '{ f = $1 "/values.xml"; print "<values><value name=\"Content Type\" type=\"string\">" $2 "</value></values>" > f; close(f) }'
