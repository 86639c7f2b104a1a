#!/bin/sh
# Stand-in for the browser's installer: registers stubs/browser as its install folder, writing
# Directory (absolute, ending in '/') under the key that src/AdvancedOptions.cs reads.
dir="$(cd "$(dirname "$0")/browser" && pwd)/"
csharp -e "Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@\"Software\Sony\‚³‚Ï‚è\Install\").SetValue(\"Directory\", \"$dir\");"
