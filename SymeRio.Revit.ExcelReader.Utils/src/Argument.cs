/*
 * Holds one value, readable only through the explicitly implemented IArgument<T>.Value property.
 */
namespace SymeRio.Revit.ExcelReader.Utils
{
    class Argument<T> : IArgument<T>
    {
        private T _value;

        public Argument(T value)
        {
            _value = value;
        }

        T IArgument<T>.Value => _value;
    }
}
