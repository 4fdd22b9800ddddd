/*
 * Adapts a Revit extensible-storage Entity to IEntity, passing field reads and writes straight
 * through to the wrapped entity.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class EntityWrapper : IEntity
    {
        private Entity _entity;
        public EntityWrapper(Entity value)
        {
            _entity = value;
        }
        public Entity WrappedValue { get { return _entity; } }

        public T Get<T>(IField field)
        {
            return _entity.Get<T>(((FieldWrapper)field).WrappedValue);
        }

        /// <summary>
        /// The field must be a FieldWrapper so its Revit Field can be handed to Entity.Set.
        /// </summary>
        public void Set<T>(IField field, T value)
        {
            _entity.Set(((FieldWrapper)field).WrappedValue, value);
        }

        public T1 Get<T1>(string fieldName)
        {
            return _entity.Get<T1>(fieldName);
        }

        /// <summary>
        /// The caller's T decides the cast of data before it reaches Revit, so a mismatched type
        /// throws InvalidCastException here.
        /// </summary>
        public void Set<T>(string fieldName, object data)
        {
            _entity.Set(fieldName, (T)data);
        }

        public bool IsValid()
        {
            return _entity.IsValid();
        }
    }
}
