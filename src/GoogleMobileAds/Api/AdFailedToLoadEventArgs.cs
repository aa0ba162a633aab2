/*
 * Event payload type in the Google Mobile Ads API namespace, whose only state is a settable error
 * message.
 */
namespace GoogleMobileAds.Api
{
    using System;

    /// <summary>
    /// Describes the reason an ad failed to load.
    /// </summary>
    public class AdFailedToLoadEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the message that describes the error that occured.
        /// </summary>
        public string Message
        {
            get; set;
        }
    }
}
