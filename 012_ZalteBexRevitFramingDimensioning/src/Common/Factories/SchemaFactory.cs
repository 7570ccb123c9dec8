/*
 * Builds Revit extensible-storage schemas that share one name and hold a single publicly readable
 * and writable map field, "name", keyed by Guid.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using System;

namespace ZalteBex.Revit.FramingDimensioning.Common.Factories
{
    public class SchemaFactory : IFactory<Schema, Guid>
    {
        private string _name;

        public SchemaFactory(string name)
        {
            _name = name;
        }

        public Schema Create(Guid id)
        {
            // The non-generic overload makes the map's values strings.
            return Create<string>(id);
        }

        public Schema Create<T>(Guid id)
        {
            SchemaBuilder builder = new SchemaBuilder(id);
            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            builder.SetSchemaName(_name);
            // T sets the map's value type.
            builder.AddMapField("name", typeof(Guid), typeof(T));
            return builder.Finish();
        }
    }
}
