#!/usr/bin/env python3
# Writes the .resx files that the code reads and the first commit lacks: Properties/Resources.resx
# (every image that Properties/Resources.Designer.cs names) and <Form>.resx for each form whose
# designer reads a ComponentResourceManager. Each holds blank placeholders (a 1x1 transparent
# image, a 1x1 icon, an empty string) under the names the code asks for. Run from anywhere:
#   python3 BrameZa/tools/make-resx.py
import base64, os, re, struct, zlib

SRC = os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', 'src')

def png():
    def chunk(t, d):
        return struct.pack('>I', len(d)) + t + d + struct.pack('>I', zlib.crc32(t + d) & 0xffffffff)
    return (b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', 1, 1, 8, 6, 0, 0, 0))
            + chunk(b'IDAT', zlib.compress(b'\x00\x00\x00\x00\x00')) + chunk(b'IEND', b''))

def ico():
    bmp = struct.pack('<IiiHHIIiiII', 40, 1, 2, 1, 32, 0, 8, 0, 0, 0, 0) + b'\x00' * 4 + b'\x00' * 4
    return struct.pack('<HHH', 0, 1, 1) + struct.pack('<BBBBHHII', 1, 1, 0, 0, 1, 32, len(bmp), 22) + bmp

HEAD = '''<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
'''
BLOB = {'Image': ('System.Drawing.Bitmap, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a', png()), 'Icon': ('System.Drawing.Icon, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a', ico())}

def write(path, entries):
    out = [HEAD]
    for name, kind in sorted(entries.items()):
        if kind == 'String':
            out.append('  <data name="%s" xml:space="preserve"><value></value></data>\n' % name)
        else:
            t, data = BLOB[kind]
            out.append('  <data name="%s" type="%s" mimetype="application/x-microsoft.net.object.bytearray.base64"><value>%s</value></data>\n'
                       % (name, t, base64.b64encode(data).decode()))
    out.append('</root>\n')
    with open(path, 'w', encoding='utf-8') as f:
        f.write(''.join(out))

# Properties/Resources.resx: every Bitmap property of the strongly typed class.
res = open(os.path.join(SRC, 'Properties', 'Resources.Designer.cs'), encoding='utf-8-sig').read()
write(os.path.join(SRC, 'Properties', 'Resources.resx'),
      {n: 'Image' for n in re.findall(r'internal static System\.Drawing\.Bitmap (\w+)', res)})

# Forms: keys read through `resources` in the files of each class that makes a ComponentResourceManager.
files = {}
for d, _, fs in os.walk(SRC):
    for f in fs:
        if f.endswith('.cs'):
            p = os.path.join(d, f)
            files[p] = open(p, encoding='utf-8-sig').read()
forms = {}
for p, text in files.items():
    for cls in re.findall(r'ComponentResourceManager\(typeof\((?:\w+\.)*(\w+)\)\)', text):
        keys = forms.setdefault(cls, {})
        for cast, key in re.findall(r'(?:\(\((?:System\.Drawing\.)?(\w+)\)\()?resources\.GetObject\("([^"]+)"\)', text):
            keys[key] = 'Icon' if cast == 'Icon' else 'Image'
        for key in re.findall(r'resources\.GetString\("([^"]+)"\)', text):
            keys[key] = 'String'
for cls, keys in forms.items():
    # src/<Class>.resx; BrameZa.csproj names it BrameZa.<Class>.resources
    write(os.path.join(SRC, cls + '.resx'), keys)
