#!/usr/bin/env python3
"""Writes the .resx beside each resource designer of CYLATRO.Data.Contracts.

Every key that a designer property reads (ResourceManager.GetString("key")) gets a plain, short
German text:
  - RightResources: the value kept in the designer's doc comment ("Looks up a localized string
    similar to ..."), else the <summary> of the BenutzerRecht member whose [Display] names the key;
  - Resources, Artikelliste_Spalte*: the caption constants of ColumnDisplayNames;
  - otherwise a text made from the key's name;
  - format placeholders {0}... for the keys that callers pass to string.Format (FORMATS below).
Run from anywhere: python3 tools/make_resx.py
"""
import html
import os
import re
from xml.sax.saxutils import escape

ROOT = os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', 'src')

# Keys that callers format (with the arguments they pass) or show as a message.
FORMATS = {
    # ChannelSelectionViewModel: (licences with a seller, all licences), e.g. "2 von 3".
    'ChannelSelectionViewModel_LicenseText': '{0} von {1}',
    # ScxMessageWindowService: (error message, separator, error code), one entry per error.
    'SCXMessageWindowService_GetExceptionMessage_ScxClientJsonmessageException_Text': '{0} (Fehlercode {2}){1}',
    # ExternalInvoiceException.Create: (invoice number).
    'Ausgabe_ExternalInvoiceException_Title': 'Externe Rechnung {0}',
    'Ausgabe_ExternalInvoiceException_Description': 'Die Rechnung {0} wurde extern erstellt und kann hier nicht bearbeitet werden.',
    # UserAccessViolationException(): its message.
    'UserAccessViolationException_Message': 'Der Benutzer hat keine Berechtigung für diesen Vorgang.',
}

ROLE_SEGMENTS = {'Name', 'Description', 'Title', 'Text', 'DisplayName', 'Header', 'Caption', 'Tooltip',
                 'ToolTip', 'Label', 'Message', 'Content', 'Titel', 'Beschreibung', 'Show'}


def read(path):
    with open(path, encoding='utf-8-sig') as f:
        return f.read()


def designer_entries(path):
    """(property, key, doc value) for each string property of a designer file."""
    s = read(path)
    out = []
    pattern = re.compile(
        r'((?:[ \t]*///[^\n]*\n)*)[ \t]*public static string (\S+) \{(.*?)\n[ \t]*\}', re.S)
    for m in pattern.finditer(s):
        doc, prop, body = m.groups()
        g = re.search(r'GetString\(((?:"[^"]*"\s*\+?\s*)+),', body)
        if not g:
            continue
        key = ''.join(re.findall(r'"([^"]*)"', g.group(1)))
        value = None
        d = re.search(r'Looks up a localized string similar to (.*?)\.\s*\n\s*///\s*</summary>', doc, re.S)
        if d:
            value = ' '.join(line.strip().lstrip('/').strip() for line in d.group(1).splitlines())
            value = html.unescape(value)
        out.append((prop, key, value))
    return out


def words(segment):
    segment = re.sub(r'\[\d+\]$', '', segment)
    segment = re.sub(r'(?<=[a-zäöüß])(?=[A-ZÄÖÜ])', ' ', segment)
    return segment.strip()


STOP_SEGMENTS = ROLE_SEGMENTS | {'Typ', 'Enum', 'Combobox', 'Fehlercode', 'Status'}


def text_from_key(key):
    """The words at the end of the key: the last segment, or the run of one-word segments before
    it, e.g. "Shipping_Versanddaten_Typ_Kein_Export" gives "Kein Export"."""
    m = re.match(r'Artikelliste_Spalte(\w+?)_(Name|Description)$', key)
    if m:
        return words(m.group(1))
    segments = [x for x in re.split(r'[_:.]+', key) if x]
    while len(segments) > 1 and segments[-1] in ROLE_SEGMENTS:
        segments.pop()
    taken = [segments.pop()]
    while len(segments) > 1 and len(taken) < 3:
        segment = segments[-1]
        one_word = not re.search(r'(?<=.)[A-ZÄÖÜ](?=[a-zäöüß])', segment)
        if taken[0] and (not one_word or segment.isdigit() or segment in STOP_SEGMENTS
                         or not one_word_or_upper(taken[0])):
            break
        taken.insert(0, segments.pop())
    return ' '.join(words(x) for x in taken)


def one_word_or_upper(segment):
    return not re.search(r'(?<=.)[A-ZÄÖÜ](?=[a-zäöüß])', segment)


def benutzerrecht_texts():
    s = read(os.path.join(ROOT, 'TransferObjects/Authorization/BenutzerRecht.cs'))
    texts = {}
    for m in re.finditer(r'/// <summary>(.*?)</summary>\s*\[Display\(([^\]]*)\)\]', s, re.S):
        summary = html.unescape(' '.join(x.strip().lstrip('/').strip() for x in m.group(1).splitlines()).strip())
        for role, key in re.findall(r'(Name|Description)\s*=\s*"([^"]+)"', m.group(2)):
            text = summary.rstrip('.') if role == 'Name' else summary
            texts.setdefault(key, text)
    return texts


def column_display_names():
    s = read(os.path.join(ROOT, 'TransferObjects/ArtikelVerwaltung/Artikelliste/ColumnDisplayNames.cs'))
    return dict(re.findall(r'internal const string (\w+) = "([^"]*)";', s))


def write_resx(path, values):
    lines = ['<?xml version="1.0" encoding="utf-8"?>', '<root>',
             '  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>',
             '  <resheader name="version"><value>2.0</value></resheader>',
             '  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>',
             '  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>']
    for key, value in values:
        lines.append('  <data name="%s" xml:space="preserve">' % escape(key, {'"': '&quot;'}))
        lines.append('    <value>%s</value>' % escape(value))
        lines.append('  </data>')
    lines.append('</root>')
    with open(path, 'w', encoding='utf-8', newline='\n') as f:
        f.write('\n'.join(lines) + '\n')
    print('%s: %d keys' % (os.path.relpath(path, ROOT), len(values)))


def build(designers, resx, special):
    seen = {}
    for designer in designers:
        for prop, key, doc in designer_entries(os.path.join(ROOT, designer)):
            if key in seen:
                continue
            value = FORMATS.get(key)
            for candidate in (doc, special(key)):
                if value is None:
                    value = candidate
            if value is None:
                value = text_from_key(key)
            seen[key] = value
    # "X_Duplicate[1]" entries repeat the entry X.
    for key in seen:
        m = re.match(r'(.*)_Duplicate\[\d+\]$', key)
        if m and m.group(1) in seen:
            seen[key] = seen[m.group(1)]
    write_resx(os.path.join(ROOT, resx), sorted(seen.items(), key=lambda kv: kv[0].lower()))


def main():
    rights = benutzerrecht_texts()
    build(['Properties/RightResources.Designer.cs'] +
          ['Properties/RightResources.%d.%s.cs' % (n, 'designer' if n == 2 else 'Designer') for n in range(2, 10)],
          'Properties/RightResources.resx', rights.get)

    columns = column_display_names()

    def column(key):
        m = re.match(r'Artikelliste_Spalte(\w+)_(Name|Description)$', key)
        return columns.get(m.group(1) + m.group(2)) if m else None

    build(['Properties/Resources.Designer.cs'], 'Properties/Resources.resx', column)
    build(['TransferObjects/Verkauf/Resources/TransferObjectsResources.Designer.cs'],
          'TransferObjects/Verkauf/Resources/TransferObjectsResources.resx', lambda key: None)


if __name__ == '__main__':
    main()
