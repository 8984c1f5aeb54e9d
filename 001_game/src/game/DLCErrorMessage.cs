/*
 * Turns raw asset-download error strings into an error code by substring matching. It maps codes
 * either to localized dialog text or to short fixed identifiers. Show(string) runs the whole
 * chain: it resolves the code, looks up the text and shows an error dialog.
 */
using System;
using S;

namespace game
{
    public static class DLCErrorMessage
    {
        public enum Code
        {
            OK = 0,
            TIMEOUT,
            FAILED_TO_CONNECT,
            FAILED_TO_WRITE,
            NO_SUCH_ASSET,
            UNKNOWN_ERR,
        };

        public static void Show(string err)
        {
            DLCErrorMessage.Show(Resolve(err));
        }

        public static void Show(DLCErrorMessage.Code code)
        {
            UI.ShowError(L.T("Error"), GetLocalizedText(code));
        }

        /// <summary>
        /// Checks run in order and the first match wins: "Timeout error while fetching" gives
        /// TIMEOUT, null or empty gives OK, and anything unmatched gives UNKNOWN_ERR.
        /// </summary>
        public static DLCErrorMessage.Code Resolve(string err)
        {
            if (String.IsNullOrEmpty(err))
                return DLCErrorMessage.Code.OK;

            if (err.Contains("Timeout error"))
                return DLCErrorMessage.Code.TIMEOUT;

            if (err.Contains("failed to connect") || err.Contains("couldn't connect"))
                return DLCErrorMessage.Code.FAILED_TO_CONNECT;

            if (err.Contains("failed to write"))
                return DLCErrorMessage.Code.FAILED_TO_WRITE;

            // Both phrases must appear; either one alone falls through to UNKNOWN_ERR.
            if (err.Contains("No such asset") && err.Contains("in bundle"))
                return DLCErrorMessage.Code.NO_SUCH_ASSET;

            return DLCErrorMessage.Code.UNKNOWN_ERR;
        }

        public static string GetLocalizedText(DLCErrorMessage.Code code)
        {
            // Timeout and connection failure share one message and also send a remote log line;
            // OK, NO_SUCH_ASSET and UNKNOWN_ERR all fall to the generic text.
            switch (code)
            {
                case DLCErrorMessage.Code.TIMEOUT:
                case DLCErrorMessage.Code.FAILED_TO_CONNECT:
                    G.LogRemote("err:load assets");
                    return L.T("Could not load assets. Check network connection and try again.");

                case DLCErrorMessage.Code.FAILED_TO_WRITE:
                    return L.T(
                        "Could not write downloaded file. Check if there's enough storage available on device and try again.");

                default:              
                    return L.T("Unknown error. Please try again.");
            }
        }

        /// <summary>
        /// These identifiers are plain fixed strings that do not pass through L.T, so they don't
        /// change with the language.
        /// </summary>
        public static string GetShortDesc(DLCErrorMessage.Code code)
        {
            switch (code)
            {
                case DLCErrorMessage.Code.OK:
                    return "ok";

                case DLCErrorMessage.Code.TIMEOUT:
                    return "timeout";

                case DLCErrorMessage.Code.FAILED_TO_CONNECT:
                    return "connection_failed";

                case DLCErrorMessage.Code.FAILED_TO_WRITE:
                    return "write_failed";

                case DLCErrorMessage.Code.NO_SUCH_ASSET:
                    return "asset_not_found_in_bundle";

                default:
                    return "unknown";
            }
        }

        /// <summary>
        /// The raw error follows the localized text after a space; a null error adds only the
        /// space.
        /// </summary>
        public static string GetLocalizedText(string err)
        {
            return GetLocalizedText(Resolve(err)) + " " + (err ?? string.Empty);
        }
    }
}
