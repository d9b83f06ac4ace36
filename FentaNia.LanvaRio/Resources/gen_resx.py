#!/usr/bin/env python3
"""Regenerates the forms' .resx files and their csproj lines; run from the repository root after a form's
designer code or namespace changes. For every class whose designer calls resources.GetObject/GetString it
writes <folder of its main file>/<Class>.resx, each image key a ResXFileRef to Resources/blank.png (an Icon
key to blank.ico), each string key empty; FentaNia.LanvaRio.csproj gets one EmbeddedResource line per .resx
with the manifest name ComponentResourceManager reads: namespace.Class.resources."""
import os, re
from collections import defaultdict

ROOT = 'FentaNia.LanvaRio'
SRC = os.path.join(ROOT, 'src')
CSPROJ = os.path.join(ROOT, 'FentaNia.LanvaRio.csproj')
BLANK = os.path.join(ROOT, 'Resources', 'blank.')
manager = re.compile(r'ComponentResourceManager\(typeof\(([\w.]+)\)\)')
getter = re.compile(r'\b(?:resources|manager|item)\.Get(Object|String)\("([^"]+)"\)')
namespace = re.compile(r'^\s*namespace\s+([\w.]+)', re.M)
TYPES = {'png': 'System.Drawing.Bitmap', 'ico': 'System.Drawing.Icon'}
HEAD = '''<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
'''

keys, files = defaultdict(dict), defaultdict(set)
for d, _, fs in os.walk(SRC):
    for f in fs:
        p = os.path.join(d, f)
        if f.endswith('.resx'):
            os.remove(p)
            continue
        t = open(p, encoding='utf-8-sig', errors='replace').read() if f.endswith('.cs') else ''
        if not getter.search(t):
            continue
        ns = namespace.search(t).group(1)
        mgrs = [(m.start(), m.group(1).split('.')[-1]) for m in manager.finditer(t)]
        for g in getter.finditer(t):
            cls = [c for pos, c in mgrs if pos < g.start()][-1]
            line = t[t.rfind('\n', 0, g.start()):g.start()]
            keys[(ns, cls)][g.group(2)] = 'string' if g.group(1) == 'String' else ('ico' if 'Icon)' in line else 'png')
            files[(ns, cls)].add(d)

items = []
for (ns, cls), entries in sorted(keys.items()):
    dirs = sorted(files[(ns, cls)])
    d = next((x for x in dirs if os.path.exists(os.path.join(x, cls + '.cs'))), dirs[0])
    out = [HEAD]
    for k, kind in sorted(entries.items()):
        if kind == 'string':
            out.append('  <data name="%s" xml:space="preserve"><value></value></data>\n' % k)
        else:
            out.append('  <data name="%s" type="System.Resources.ResXFileRef, System.Windows.Forms"><value>%s;%s, System.Drawing, '
                       'Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a</value></data>\n'
                       % (k, os.path.relpath(BLANK + kind, d), TYPES[kind]))
    out.append('</root>\n')
    path = os.path.join(d, cls + '.resx')
    open(path, 'w', encoding='utf-8').write(''.join(out))
    items.append('    <EmbeddedResource Update="%s" LogicalName="%s.%s.resources" />\n' % (os.path.relpath(path, ROOT), ns, cls))

t = open(CSPROJ).read()
start = t.index('\n', t.index('namespace.Class.resources. -->')) + 1
end = t.index('  </ItemGroup>', start)
open(CSPROJ, 'w').write(t[:start] + ''.join(sorted(items)) + t[end:])
print('%d .resx written' % len(items))
