#!/usr/bin/env python3
"""Rewrites NotInBuildYet.props: builds the program with every file in, then leaves out each file that has a compile error together
with the other pieces of its partial classes, and builds again, until the build is green. Run from anywhere:
python3 FentaNia.LanvaRio/not_in_build.py"""
import collections, glob, os, re, subprocess

here = os.path.dirname(os.path.abspath(__file__)) + '/'
props = here + 'NotInBuildYet.props'
# For good: a repeat of the fuller copy src/frmMainMaster.cs (README).
excluded = {here + 'src/frmMainMaster.Repeat.cs', here + 'src/frmMainMaster.Repeat.Designer.cs'}


def write():
    with open(props, 'w') as o:
        o.write('<Project>\n  <!-- Files of the program that do not compile yet (README, "Not in the build yet"); '
                'written by not_in_build.py. -->\n  <ItemGroup>\n')
        for f in sorted(excluded):
            o.write('    <Compile Remove="%s" />\n' % f[len(here):])
        o.write('  </ItemGroup>\n</Project>\n')


for round in range(40):
    write()
    pieces = collections.defaultdict(set)
    classes = {}
    for f in glob.glob(here + '**/*.cs', recursive=True):
        if '/bin/' in f or '/obj/' in f:
            continue
        classes[f] = set(re.findall(r'\bpartial\s+class\s+(\w+)', open(f, encoding='utf-8', errors='replace').read()))
        for c in classes[f]:
            pieces[c].add(f)
    out = subprocess.run(['dotnet', 'build', here + 'FentaNia.LanvaRio.csproj', '-nologo'],
                         capture_output=True, text=True).stdout
    failed = set(re.findall(r'(/\S+?\.cs)\(\d+,\d+\): error', out))
    print(round, len(failed), 'files with errors,', len(excluded), 'left out', flush=True)
    if not failed:
        break
    outside = [f for f in failed if not f.startswith(here)]
    if outside:
        raise SystemExit('errors outside the program: ' + ', '.join(sorted(outside)))
    for f in failed:
        excluded.add(f)
        for c in classes.get(f, ()):
            excluded.update(pieces[c])
