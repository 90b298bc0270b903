using System;
using System.Text.Json;
using FFMmodel;

// Reads {"ffmConfigList":[...]} from standard input and writes each meter's upload record as one JSON line.
var config = JsonSerializer.Deserialize<FFMconfigModelList>(Console.In.ReadToEnd());
foreach (var meter in config.ffmConfigList)
    Console.WriteLine(JsonSerializer.Serialize<FFMuploadModel>(meter));
