/*
 * Collects one contact's seven text fields into a PhoneBook. The editing constructor pre-fills the
 * boxes from an existing entry, OK builds a fresh object from the trimmed text, and Cancel closes
 * without building anything.
 */
using System;
using System.Windows.Forms;
using Quaberen.Entities;

namespace Quaberen.Forms
{
    /// <summary>
    /// Add or edit one phone-book entry. OK leaves the typed values in CurrentPhoneBook, a new
    /// object; the caller adds it or copies its fields into the stored entry.
    /// </summary>
    public partial class phoneBookNewFrm : Form
    {
        #region "Constructors:"

        public phoneBookNewFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the text boxes exist before they are filled; the passed entry itself
        /// is never stored, so edits do not touch it.
        /// </summary>
        public phoneBookNewFrm(PhoneBook phoneBook) : this()
        {
            this.Text = "Edit contact";
            firstNameTextBox.Text = phoneBook.FirstName;
            lastNameTextBox.Text = phoneBook.LastName;
            mobileTextBox.Text = phoneBook.MobileNumber;
            telTextBox.Text = phoneBook.TelNumber;
            faxTextBox.Text = phoneBook.FaxNumber;
            emailTextBox.Text = phoneBook.EmailAddress;
            addressTextBox.Text = phoneBook.AddressLocation;
        }

        #endregion

        #region "Public properties:"

        /// <summary>
        /// Stays null unless OK was clicked, so read it only after an OK result.
        /// </summary>
        public PhoneBook CurrentPhoneBook { get; private set; }

        #endregion

        #region "Control event handlers:"

        private void okButton_Click(object sender, EventArgs e)
        {
            // Trim drops surrounding spaces: " Ali " becomes "Ali", and a blank box gives an empty
            // string; nothing is validated.
            CurrentPhoneBook = new PhoneBook()
            {
                FirstName = firstNameTextBox.Text.Trim(),
                LastName = lastNameTextBox.Text.Trim(),
                MobileNumber = mobileTextBox.Text.Trim(),
                TelNumber = telTextBox.Text.Trim(),
                FaxNumber = faxTextBox.Text.Trim(),
                EmailAddress = emailTextBox.Text.Trim(),
                AddressLocation = addressTextBox.Text.Trim()
            };
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        /// <summary>
        /// Components are freed only on explicit disposal, never from the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
