using System.ComponentModel;

namespace Power_Control
{
    /// <summary>
    /// A component shell that holds only the designer container and no other members.
    /// </summary>
    public class la : Component
    {
        public la()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding the instance to container means it is disposed together with that container.
        /// </summary>
        public la(IContainer container)
        {
            ///<summary>
            /// Required for Windows.Forms Class Composition Designer support
            ///</summary>

            container.Add(this);
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

    }
}
