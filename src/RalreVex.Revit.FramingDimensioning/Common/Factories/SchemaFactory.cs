/*
 * Builds Revit extensible-storage schemas for a given GUID, named by the constructor argument,
 * publicly readable and writable, holding one map field from Guid keys to values of a chosen type,
 * string by default.
 */
using System;

using Autodesk.Revit.DB.ExtensibleStorage;

namespace RalreVex.Revit.FramingDimensioning.Common.Factories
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
            return Create<string>(id);
        }

        public Schema Create<T>(Guid id)
        {
            SchemaBuilder builder = new SchemaBuilder(id);

            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            builder.SetSchemaName(_name);
            // Entities stored under this schema must use the field name "name" with Guid keys.
            builder.AddMapField("name", typeof(Guid), typeof(T));

            return builder.Finish();
        }
   }
}
