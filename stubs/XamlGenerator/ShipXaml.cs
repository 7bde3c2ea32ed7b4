// Part of the stand-in for the WinUI XAML compiler (see XamlGenerator.cs): an MSBuild task (an inline task,
// Directory.Build.targets) that ships the processed XAML. The generator compiles each processed copy into
// the assembly as a string constant marked \uE000path\uE001text\uE002; after the compile this task reads them
// from the assembly, writes them under obj/ and puts them in the place of the source .xaml among the files
// copied to the output, at the same target path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

public class ShipXaml : Task
{
    [Required] public string Assembly { get; set; }
    [Required] public string ProjectDirectory { get; set; }
    [Required] public string OutputDirectory { get; set; }
    public ITaskItem[] Items { get; set; }
    [Output] public ITaskItem[] Replaced { get; set; }
    [Output] public ITaskItem[] Processed { get; set; }

    public override bool Execute()
    {
        var found = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        if (!File.Exists(Assembly)) // a design-time build compiles nothing
            return true;
        var bytes = File.ReadAllBytes(Assembly);
        // A constant's UTF-16 text may start at an even or an odd offset of the file.
        for (var start = 0; start < 2; start++)
        {
            var text = Encoding.Unicode.GetString(bytes, start, bytes.Length - start);
            for (var i = text.IndexOf('\uE000'); i >= 0; i = text.IndexOf('\uE000', i + 1))
            {
                var mid = text.IndexOf('\uE001', i);
                var end = mid < 0 ? -1 : text.IndexOf('\uE002', mid);
                if (end < 0)
                    break;
                found[text.Substring(i + 1, mid - i - 1)] = text.Substring(mid + 1, end - mid - 1);
            }
        }
        var replaced = new List<ITaskItem>();
        var processed = new List<ITaskItem>();
        var root = Path.GetFullPath(ProjectDirectory).TrimEnd('/', '\\') + "/";
        foreach (var item in Items ?? new ITaskItem[0])
        {
            var full = item.GetMetadata("FullPath").Replace('\\', '/');
            var key = full.StartsWith(root.Replace('\\', '/'), StringComparison.OrdinalIgnoreCase) ? full.Substring(root.Length) : full;
            if (!found.TryGetValue(key, out var xaml))
                continue;
            var target = Path.GetFullPath(Path.Combine(OutputDirectory, key));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            if (!File.Exists(target) || File.ReadAllText(target) != xaml)
                File.WriteAllText(target, xaml, new UTF8Encoding(false));
            var copy = new TaskItem(target);
            item.CopyMetadataTo(copy);
            replaced.Add(item);
            processed.Add(copy);
        }
        Replaced = replaced.ToArray();
        Processed = processed.ToArray();
        return !Log.HasLoggedErrors;
    }
}
