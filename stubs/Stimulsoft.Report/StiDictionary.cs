// Stand-in for Stimulsoft Reports: the report dictionary and its variables. Without the layout the variables
// it defines are not known, so a variable asked for by name or index is made on first use and keeps its value.
using System.Collections.Generic;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Components
{
    public class StiExpression
    {
        public string Value { get; set; } = "";
        public override string ToString() { return Value; }
    }
}

namespace Stimulsoft.Report.Dictionary
{
    public class StiDictionary
    {
        public StiVariablesCollection Variables { get; } = new StiVariablesCollection();
    }

    public class StiVariable : StiExpression
    {
        public StiVariable() { }
        public StiVariable(string name) { Name = name; Alias = name; }
        public StiVariable(string category, string name, object value) : this(name) { Category = category; Value = value?.ToString() ?? ""; }
        public string Name { get; set; } = "";
        public string Alias { get; set; } = "";
        public string Category { get; set; } = "";
    }

    public class StiVariablesCollection : List<StiVariable>
    {
        public StiVariable this[string name]
        {
            get
            {
                var variable = Find(v => v.Name == name);
                if (variable == null) Add(variable = new StiVariable(name));
                return variable;
            }
            set { RemoveAll(v => v.Name == name); value.Name = name; Add(value); }
        }

        public new StiVariable this[int index]
        {
            get { while (Count <= index) Add(new StiVariable()); return base[index]; }
            set { base[index] = value; }
        }

        public bool Contains(string name) { return Exists(v => v.Name == name); }
    }
}
