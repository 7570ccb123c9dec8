// Stand-in for Revit's Autodesk.Revit.DB.ExtensibleStorage: a builder that makes a schema keeping
// its id, name, access levels and fields.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel { Public, Vendor, Application }

    public class Field
    {
        public string FieldName { get; internal set; }
        public Type KeyType { get; internal set; }
        public Type ValueType { get; internal set; }
    }

    public class Schema
    {
        internal readonly List<Field> Fields = new List<Field>();
        public Guid GUID { get; internal set; }
        public string SchemaName { get; internal set; }
        public AccessLevel ReadAccessLevel { get; internal set; }
        public AccessLevel WriteAccessLevel { get; internal set; }
        public Field GetField(string name) => Fields.FirstOrDefault(f => f.FieldName == name);
    }

    public class SchemaBuilder
    {
        private readonly Schema _schema;

        public SchemaBuilder(Guid guid)
        {
            _schema = new Schema { GUID = guid };
        }

        public void SetReadAccessLevel(AccessLevel level) => _schema.ReadAccessLevel = level;
        public void SetWriteAccessLevel(AccessLevel level) => _schema.WriteAccessLevel = level;
        public void SetSchemaName(string name) => _schema.SchemaName = name;

        /// <summary>
        /// AddMapField returns nothing in this stub, while Revit's AddMapField returns a
        /// FieldBuilder for the new field.
        /// </summary>
        public void AddMapField(string name, Type keyType, Type valueType) =>
            _schema.Fields.Add(new Field { FieldName = name, KeyType = keyType, ValueType = valueType });

        public Schema Finish() => _schema;
    }
}
