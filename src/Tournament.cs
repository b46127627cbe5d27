namespace MimeTec.Dragon
{
	using System.Windows.Forms;

	using MimeTec.Dragon.librarys;

	/// <summary>
	/// Keeps one tournament's state together with the ListViewItem that shows it, so the row can be
	/// reached straight from the data without searching the list.
	/// </summary>
	public class Tournament
	{
#region Variables
		/// <summary>
		/// The current tournament.
		/// </summary>
		private int currentTournament_;
		/// <summary>
		/// The tournament.
		/// </summary>
		private LibTournamentInfo tour_;
		/// <summary>
		/// The end tournament ts.
		/// </summary>
		private int endTournamentTs_;
		/// <summary>
		/// The _item.
		/// </summary>
		private ListViewItem _item;
#endregion

#region Properties

		/// <summary>
		/// Gets or sets the current tournament.
		/// </summary>
		/// <value>The current tournament.</value>
		public int currentTournament
		{
			get
			{
				return currentTournament_;
			}
			set
			{
				currentTournament_ = value;
			}
		}
		/// <summary>
		/// Gets or sets the tour.
		/// </summary>
		/// <value>The tour.</value>
		public LibTournamentInfo tour
		{
			get
			{
				return tour_;
			}
			set
			{
				tour_ = value;
			}
		}
		/// <summary>
		/// Gets or sets the end tournament ts.
		/// </summary>
		/// <value>The end tournament ts.</value>
		public int endTournamentTs
		{
			get
			{
				return endTournamentTs_;
			}
			set
			{
				endTournamentTs_ = value;
			}
		}
		/// <summary>
		/// Gets or sets the
		/// <see cref="MimeTec.Dragon.Tournament"/>
		/// item.
		/// </summary>
		/// <value>The item.</value>
		public ListViewItem listViewItem
		{
			// The item belongs to a Windows Forms ListView, so it should only be changed on the
			// thread that owns that control.
			get
			{
				return _item;
			}
			set
			{
				_item = value;
			}
		}
#endregion

	}
}
