/*
 * Declares an empty exception type with nothing beyond what Exception already supplies.
 */
using System;

namespace Keyence.VkViewer.RemoteOperation.Communication.Exceptions {
    public class NotSupportOutputResultToCsvException : Exception {
    }
}
