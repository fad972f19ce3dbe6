/*
 * Reports whether each argument is blank, then passes the arguments to the native attribute
 * wrappers and prints the members and parameter name they read back.
 */
using System;
using System.Linq;
using Il2CppSystem.Diagnostics.CodeAnalysis;
using Serilog.Extensions;

foreach (var arg in args)
    Console.WriteLine($"\"{arg}\": {(arg.IsNullOrWhiteSpace() ? "blank" : "not blank")}");

var members = new MemberNotNullAttribute(args).Members;
Console.WriteLine($"Members: {string.Join(", ", Enumerable.Range(0, members.Length).Select(i => $"\"{members[i]}\""))}");
Console.WriteLine($"ParameterName: \"{new NotNullIfNotNullAttribute(args.FirstOrDefault()).ParameterName}\"");
