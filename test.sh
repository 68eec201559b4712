#!/usr/bin/env bash
# Builds both programs and the tests into out/ and tests/*/bin, then runs every test under Mono.
set -e
cd "$(dirname "$0")"
dotnet build -c Release UPSMonitor.slnx -nologo -v q
# Mono's SerialPort opens the UPS simulator's pty only with the modem-line stand-in preloaded (stubs/ptyfix.c);
# cmd.exe (stubs/) is found on PATH, as in README's start commands; -noshadow keeps the service assembly in its bin
# folder, where the dllmap of its .config finds libwinstub.so
LD_PRELOAD="$PWD/out/libptyfix.so" PATH="$PWD/out:$PATH" mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe \
    tests/UPS.Tests/bin/Release/net48/UPS.Tests.dll -nologo -noshadow "$@"
# the client's tests open its windows under Xvfb, run by the copy of the runner in their folder, which is the client's
# program folder (Application.StartupPath) as out/ is; a HOME of their own, since Mono's file dialog opens in the last
# folder it kept in ~/.mono, which an earlier run may have removed
HOME="$(mktemp -d)" LD_PRELOAD="$PWD/out/libptyfix.so" PATH="$PWD/out:$PATH" xvfb-run -a -s "-screen 0 1280x1024x24" \
    mono tests/UI.Tests/bin/Release/net48/xunit.console.exe tests/UI.Tests/bin/Release/net48/UI.Tests.dll -nologo -noshadow "$@"
