#!/usr/bin/env bash
# Stand-in for the phone (a device): lays out, afresh, a phone with the program installed, as the
# programs see it when they run with MONO_IOMAP=all in the working folder / :
#  - /Windows, the phone's Windows folder, with the home screen's manila files, the WM6.5 bar images,
#    a home wallpaper, pattern images for the WM6.5 tab, Start Menu shortcuts and wceload.exe, a
#    stand-in for the phone's cab installer that only logs what it was asked to install;
#  - the registry values the programs read, in Mono's file registry (HKCU under $HOME/.mono/registry,
#    HKLM under /etc/mono/registry), as the phone and the program's installer leave them.
set -euo pipefail
W=/Windows
rm -rf "$W"
mkdir -p "$W/IxsaBex" "$W/Start Menu/Programs/Games"

# 1c684cd8_manila: a blank file but for the UTF-16 labels that the Text and Fonts tabs seek:
# "MyText" at 16 with its 20-character title 222 bytes on (right-aligned with spaces, as the Text
# tab's Activate pads it), and "Font Size" at 296 with the title's font size (18 to 34) at 328.
utf16() { printf '%s' "$1" | sed 's/./&\x00/g'; }
put() { dd of="$W/1c684cd8_manila" bs=1 seek="$1" conv=notrunc status=none; }
head -c 512 /dev/zero > "$W/1c684cd8_manila"
utf16 MyText | put 16
utf16 "$(printf '%20s' Today)" | put 238
utf16 'Font Size' | put 296
printf '\024' | put 328
printf 'Placeholder for the start menu manila file\n' > "$W/22bb3b19_manila"

# Images: the two WM6.5 bars, the home wallpaper (blue at the top, red at the bottom) and patterns.
python3 - "$W" <<'PY'
import struct, sys, zlib
def png(path, w, h, pixel):
    raw = b''.join(b'\0' + b''.join(bytes(pixel(x, y)) for x in range(w)) for y in range(h))
    chunk = lambda t, d: struct.pack('>I', len(d)) + t + d + struct.pack('>I', zlib.crc32(t + d))
    open(path, 'wb').write(b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', w, h, 8, 2, 0, 0, 0))
                           + chunk(b'IDAT', zlib.compress(raw)) + chunk(b'IEND', b''))
w = sys.argv[1]
png(w + '/TaskBar.png', 240, 26, lambda x, y: (40, 40, 40))
png(w + '/SoftKeyBar.png', 240, 36, lambda x, y: (60, 60, 60))
png(w + '/HomeBackground.img', 240, 320, lambda x, y: (0, 0, 255) if y < 160 else (255, 0, 0))
png(w + '/IxsaBex/Stripes.png', 240, 26, lambda x, y: (255, 255, 255) if x % 2 else (0, 0, 0))
png(w + '/IxsaBex/White.png', 240, 26, lambda x, y: (255, 255, 255))
PY

printf '22#"\\Windows\\calendar.exe"\n' > "$W/Start Menu/Programs/Calendar.lnk"
printf '22#"\\Windows\\poutlook.exe"\n' > "$W/Start Menu/Programs/Messaging.lnk"
printf '22#"\\Windows\\solitare.exe"\n' > "$W/Start Menu/Programs/Games/Solitaire.lnk"
cat > "$W/wceload.exe" <<'SH'
#!/bin/sh
# Stand-in for the phone's cab installer: logs what it was asked to install (also in wceload.log).
echo "wceload: install $*" | tee -a "$(dirname "$0")/wceload.log" >&2
SH
chmod +x "$W/wceload.exe"

# key ROOT\PATH NAME:TYPE:VALUE ... writes one registry key (type int, string or bytearray).
key() {
    local dir=$HOME/.mono/registry/CurrentUser
    [ "${1%%\\*}" = HKLM ] && dir=/etc/mono/registry/LocalMachine
    dir=$dir/$(printf '%s' "${1#*\\}" | tr '\\A-Z' '/a-z')
    shift
    rm -rf "$dir"
    mkdir -p "$dir"
    {
        echo '<values>'
        for v in "$@"; do
            IFS=: read -r name type value <<< "$v"
            echo "<value name=\"$name\" type=\"$type\">$value</value>"
        done
        echo '</values>'
    } > "$dir/values.xml"
}

key 'HKCU\Software\Microsoft\Today' Skin:string:Default
key 'HKCU\Software\Microsoft\Today\Max' Firstime:int:1 Path:string: Sensitivity:int:10 Wallpaper:int:0 \
    Random:int:0 Enable:int:0 v2.1:int:0 autowake:int:0 WM6.5flag1:int:0 WM6.5flag2:int:0 \
    WM6.5flag3:int:0 WM6.5flag4:int:0 WM6.5flag5:int:0 WM6.5flag6:int:0
key 'HKCU\Software\Microsoft\Today\TaskBar' 'TaskBarThemeImage:string:\Windows\TaskBar.png'
key 'HKCU\Software\Microsoft\Today\SoftKeyBar' 'SoftKeyBarThemeImage:string:\Windows\SoftKeyBar.png'
key 'HKCU\Software\HTC\Manila' 'HomeBackgroundPath:string:\Windows\HomeBackground.img' \
    'CachedBackgroundPath:string:\Windows\HomeBackground.img'
key 'HKCU\Software\HTC\TaskManager'
key 'HKLM\Software\HTC\Manila' HomeLSKText:string:Calendar HomeLSKArguments:string: \
    'HomeLSKPath:string:\Windows\calendar.exe' HomeRSKText:string:Contacts HomeRSKArguments:string:-contacts \
    'HomeRSKPath:string:\Windows\poutlook.exe'
key 'HKLM\Software\HTC\EnlargeMenu' EnableManilaStartMenu:int:0
key 'HKLM\Software\Microsoft\Color' BaseHue:int:0
key 'HKLM\Software\Microsoft\Today\Items\TouchFLO 3D' Enabled:int:1
