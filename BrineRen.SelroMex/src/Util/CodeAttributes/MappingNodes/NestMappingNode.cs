namespace BrineRen.SelroMex.Util.CodeAttributes.MappingNodes
{
    public abstract class NestMappingNode
    {
        /// <summary>Title of mapping header. This will be the highest level. If this is not supplied, the name of the object we map will be used as a title.</summary>
        public string Title { get; protected set; }

        /// <summary>
        /// Only subclasses can construct a node, and each must pass its title up here.
        /// </summary>
        protected NestMappingNode(string title)
        {
            // Stored as given; null is not replaced here, so any fallback to the mapped object's
            // name happens elsewhere.
            this.Title = title;
        }

        public abstract string GetNodeMappings();

        public override string ToString()
        {
            // Reports the runtime type name, not the title, so subclasses show as their own class
            // name unless they override this.
            return this.GetType().Name;
        }
    }
}
