using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml.Controls;
using System;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Allows to set Accordion control.
    /// </summary>
    public sealed class SpectrumAccordion : ListView
    {
        /// <summary>
        /// Each event keeps its own handler list in a SpectrumWeakEvent, and the add and remove
        /// accessors forward to it.
        /// </summary>
        private SpectrumWeakEvent<EventHandler<SpectrumAccordionEventArgs>> _sectionOpening = new SpectrumWeakEvent<EventHandler<SpectrumAccordionEventArgs>>();
        private SpectrumWeakEvent<EventHandler<SpectrumAccordionEventArgs>> _sectionClosing = new SpectrumWeakEvent<EventHandler<SpectrumAccordionEventArgs>>();
        private SpectrumWeakEvent<EventHandler<SpectrumAccordionEventArgs>> _sectionOpened = new SpectrumWeakEvent<EventHandler<SpectrumAccordionEventArgs>>();
        private SpectrumWeakEvent<EventHandler<SpectrumAccordionEventArgs>> _sectionClosed = new SpectrumWeakEvent<EventHandler<SpectrumAccordionEventArgs>>();

        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public SpectrumAccordion()
        {
            // ListView raises ItemClick only when this is enabled.
            IsItemClickEnabled = true;
        }

        /// <summary>
        /// Fires event before open an <see cref="SpectrumAccordionItem"/> in <see cref="SpectrumAccordion"/>.
        /// </summary>
        public event EventHandler<SpectrumAccordionEventArgs> SectionOpening
        {
            add
            {
                _sectionOpening.AddHandler(value);
            }

            remove
            {
                _sectionOpening.RemoveHandler(value);
            }
        }

        /// <summary>
        /// Fires event before close an <see cref="SpectrumAccordionItem"/> in <see cref="SpectrumAccordion"/>.
        /// </summary>
        public event EventHandler<SpectrumAccordionEventArgs> SectionClosing
        {
            add
            {
                _sectionClosing.AddHandler(value);
            }

            remove
            {
                _sectionClosing.RemoveHandler(value);
            }
        }

        /// <summary>
        /// Fires event after open an <see cref="SpectrumAccordionItem"/> in <see cref="SpectrumAccordion"/>.
        /// </summary>
        public event EventHandler<SpectrumAccordionEventArgs> SectionOpened
        {
            add
            {
                _sectionOpened.AddHandler(value);
            }

            remove
            {
                _sectionOpened.RemoveHandler(value);
            }
        }

        /// <summary>
        /// Fires event after close an <see cref="SpectrumAccordionItem"/> in <see cref="SpectrumAccordion"/>.
        /// </summary>
        public event EventHandler<SpectrumAccordionEventArgs> SectionClosed
        {
            add
            {
                _sectionClosed.AddHandler(value);
            }

            remove
            {
                _sectionClosed.RemoveHandler(value);
            }
        }
        
        /// <summary>
        /// Invokes <see cref="SectionOpening"/>.
        /// </summary>
        /// <param name="e">opening event arguments</param>
        internal void InvokeSectionOpening(SpectrumAccordionEventArgs e)
        {
            // Internal, so only code in this assembly raises these events, always with the
            // accordion as the sender. The fields are set at construction and never reassigned
            // here, so Raise always runs.
            _sectionOpening?.Raise(
                this,
                e);
        }

        /// <summary>
        /// Invokes <see cref="SectionOpened"/>.
        /// </summary>
        /// <param name="e">opened event arguments</param>
        internal void InvokeSectionOpened(SpectrumAccordionEventArgs e)
        {
            _sectionOpened?.Raise(
                this,
                e);
        }

        /// <summary>
        /// Invokes <see cref="SectionClosing"/>.
        /// </summary>
        /// <param name="e">closing event arguments</param>
        internal void InvokeSectionClosing(SpectrumAccordionEventArgs e)
        {
            _sectionClosing?.Raise(
                this,
                e);
        }

        /// <summary>
        /// Invokes <see cref="SectionClosed"/>.
        /// </summary>
        /// <param name="e">closed event arguments</param>
        internal void InvokeSectionClosed(SpectrumAccordionEventArgs e)
        {
            _sectionClosed?.Raise(
                this,
                e);
        }
    }
}
