using System;
namespace GarneLia {
    /// <summary>
    /// A call to the web API that was refused: the HTTP status (or the app's own code) and its
    /// message.
    /// </summary>
    public class WebserviceException : Exception {

        public int Code { get; private set; }

        public WebserviceException (int code, string message) : base (message) {
            this.Code = code;
        }
    }
}
