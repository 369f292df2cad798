namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    ///  Base class of the factories.
    /// </summary>
    public abstract class ICwFactory : ICwObject
    {
        public new static int Id() { return interop.CloudWorx.Interface.ICwFactory.Id(); }
        /// <summary>
        /// The constructor is empty. Subclasses only supply Id and Name.
        /// </summary>
        public ICwFactory() { }
        // Properties
        public abstract string Name { get; }
    }
}
