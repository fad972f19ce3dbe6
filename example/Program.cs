using System;
using Serilog.Extensions;

foreach (var arg in args)
    Console.WriteLine($"\"{arg}\": {(arg.IsNullOrWhiteSpace() ? "blank" : "not blank")}");
