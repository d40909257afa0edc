// Build step for running under Mono (see README): writes beside the program
//  1. Mono's System.Data.Entity.dll with the 16 System.Data.Resources.*.xsd schema resources that Mono's copy lacks
//     (taken from the EntityFramework 6.4.4 package's EntityFramework.dll, which holds them under the same names);
//  2. System.Data.SQLite.Linq.dll 1.0.115.5 patched for System.Data.SQLite 2.0.4: ParseConnectionString(string,bool,bool)
//     redirected to the overload with `strict` = false, last_rows_affected() replaced by SQLite's changes(),
//     its reference set to System.Data.SQLite 2.0.4.0.
// Usage: PlatformFix <mono System.Data.Entity.dll> <EntityFramework.dll> <System.Data.SQLite.Linq.dll> <output folder>
using System;
using System.IO;
using System.Linq;
using Mono.Cecil;
using Mono.Cecil.Cil;

static class PlatformFix
{
    static int Main(string[] args)
    {
        // Expects the four arguments in usage order. Fewer throws IndexOutOfRangeException.
        string outDir = args[3];

        var sde = AssemblyDefinition.ReadAssembly(args[0]);
        var ef = AssemblyDefinition.ReadAssembly(args[1]);
        // Names already present are skipped, so no resource name appears twice.
        var have = sde.MainModule.Resources.Select(r => r.Name).ToHashSet();
        foreach (var r in ef.MainModule.Resources.OfType<EmbeddedResource>())
            if (r.Name.StartsWith("System.Data.Resources.") && r.Name.EndsWith(".xsd") && !have.Contains(r.Name))
                sde.MainModule.Resources.Add(new EmbeddedResource(r.Name, ManifestResourceAttributes.Public, r.GetResourceData()));
        // AspProxy.IsAspNetEnvironment() loads System.Web, whose start-up under Mono swaps the configuration system for the
        // web one: the exe's connection strings and appSettings are gone after the first ObjectContext. Not a web app: false.
        var asp = sde.MainModule.GetType("System.Data.Metadata.Edm.AspProxy").Methods.First(m => m.Name == "IsAspNetEnvironment").Body;
        // Handlers and locals are cleared along with the instructions, since handlers would point
        // at removed instructions.
        asp.ExceptionHandlers.Clear(); asp.Variables.Clear(); asp.Instructions.Clear();
        // The new body pushes 0 and returns, so it always yields false.
        asp.GetILProcessor().Emit(OpCodes.Ldc_I4_0); asp.GetILProcessor().Emit(OpCodes.Ret);
        sde.Write(Path.Combine(outDir, "System.Data.Entity.dll"));

        var linq = AssemblyDefinition.ReadAssembly(args[2], new ReaderParameters { ReadingMode = ReadingMode.Immediate });
        var module = linq.MainModule;
        module.AssemblyReferences.First(a => a.Name == "System.Data.SQLite").Version = new Version(2, 0, 4, 0);
        // AllTypes includes nested types, so methods of nested types are rewritten too.
        foreach (var method in module.Types.SelectMany(AllTypes).SelectMany(t => t.Methods).Where(m => m.HasBody))
        {
            var il = method.Body.GetILProcessor();
            // Copied to a list because InsertBefore changes the collection being walked.
            foreach (var ins in method.Body.Instructions.ToList())
            {
                if (ins.OpCode == OpCodes.Ldstr && ((string)ins.Operand).Contains("last_rows_affected()"))
                    ins.Operand = ((string)ins.Operand).Replace("last_rows_affected()", "changes()");
                if (ins.Operand is MethodReference mr && mr.Name == "ParseConnectionString" && mr.Parameters.Count == 3
                    && mr.DeclaringType.Name == "SQLiteConnection")
                {
                    // Same name, return type and declaring type, plus a fourth bool parameter: the
                    // overload that takes `strict`.
                    var to = new MethodReference(mr.Name, mr.ReturnType, mr.DeclaringType) { HasThis = mr.HasThis };
                    foreach (var p in mr.Parameters) to.Parameters.Add(new ParameterDefinition(p.ParameterType));
                    to.Parameters.Add(new ParameterDefinition(module.TypeSystem.Boolean));
                    // The added false argument goes on the stack right before the call.
                    il.InsertBefore(ins, il.Create(OpCodes.Ldc_I4_0));
                    ins.Operand = module.ImportReference(to);
                }
            }
        }
        linq.Write(Path.Combine(outDir, "System.Data.SQLite.Linq.dll"));
        return 0;
    }

    static System.Collections.Generic.IEnumerable<TypeDefinition> AllTypes(TypeDefinition t) =>
        new[] { t }.Concat(t.NestedTypes.SelectMany(AllTypes));
}
