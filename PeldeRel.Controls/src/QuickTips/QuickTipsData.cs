using System;

namespace PeldeRel.Controls.QuickTips
{
    /// <summary>
    /// Describes one quick tip: its text, where it sits relative to its target, how its pointer is
    /// drawn, and optional hooks that run around opening and closing.
    /// </summary>
    internal class QuickTipsData
    {
        /// <summary>
        /// Header Text block
        /// </summary>
        public string HeaderText { get; set; }

        /// <summary>
        /// Tip text block
        /// </summary>
        public string TipText { get; set; }

        /// <summary>
        /// Offset from top of tip to the target element.
        /// </summary>
        public double Top { get; set; }

        /// <summary>
        /// Offset from left of tip to target element.
        /// </summary>
        public double Left { get; set; }

        /// <summary>
        /// Inflects tip along x-axis from center of tip.
        /// </summary>
        public double WedgeOffsetX { get; set; }

        /// <summary>
        /// Inflects tip along y-axis from center of tip.
        /// </summary>
        public double WedgeOffsetY { get; set; }

        /// <summary>
        /// Rotates tip around z-axis from center of tip.
        /// </summary>
        public double WedgeRotation { get; set; }

        /// <summary>
        /// Execute this action before opening the quick tip control.
        /// </summary>
        public Action DoThisOnOpen { get; set; }

        /// <summary>
        /// Execute this action before closing the quick tip control.
        /// </summary>
        public Action DoThisOnClose { get; set; }
    }
}
