/*
 * Holds a VK_Result code and a value together, both fixed in the constructor and only readable
 * afterwards; Value is default(T) when ExceptionToVkResultWrapper caught an exception.
 */
namespace Keyence.VkViewer.RemoteOperation.Communication.Interface
{
    public class VkResultWith<T>
    {
        private readonly VK_Result _result;
        private readonly T _value;

        public VkResultWith(VK_Result result, T value)
        {
            _result = result;
            _value = value;
        }

        public VK_Result Result
        {
            get
            {
                return _result;
            }
        }

        public T Value
        {
            get
            {
                return _value;
            }
        }
    }
}
