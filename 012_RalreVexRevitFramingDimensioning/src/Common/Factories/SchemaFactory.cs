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
            SchemaBuilder b = new SchemaBuilder(id);

            // Public access lets any add-in read and write data stored under this schema.
            b.SetReadAccessLevel(AccessLevel.Public);
            b.SetWriteAccessLevel(AccessLevel.Public);
            b.SetSchemaName(_name);
            // Maps Guid keys to T values; Create without a type argument uses string values.
            b.AddMapField("name", typeof(Guid), typeof(T));

            return b.Finish();
        }
   }
}
