/*
 * Lists what the platform side of BarcodeAr must supply. The public wrapper forwards each member
 * one to one and, through IOwnedBy, hands itself in as owner right after resolving the
 * implementation.
 */
using Evsanix.DataCapture.Common.Internals;
using System;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Ar.Feedback;

namespace Evsanix.DataCapture.Barcode.Ar.Capture.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeAr"/>.
    /// </summary>
    internal interface IBarcodeAr : IOwnedBy<BarcodeAr>
    {
        BarcodeArFeedback Feedback { get; set; }
        Task ApplySettingsAsync(BarcodeArSettings settings);
        void AddListener(IBarcodeArListener listener);
        void RemoveListener(IBarcodeArListener listener);
        event EventHandler<BarcodeArEventArgs> SessionUpdated;
    }
}
