using System.Collections.Generic;

public partial class TextAdventure : UnityEngine.MonoBehaviour
{
	// The events that come with each move (door sensor, police, patrol, lift, taxi, roaches, tower hack).
	public virtual System.Collections.IEnumerator MoveEvents()
	{
		return new az(this).GetEnumerator();
	}

	internal sealed partial class az
	{
		internal TextAdventure fi;

		public az(TextAdventure fi)
		{
			this.fi = fi;
		}

		public override IEnumerator<object> GetEnumerator()
		{
			return new ba(fi);
		}

		internal sealed partial class ba
		{
			internal string[] fe;

			internal string[] ff;

			internal string[] fg;

			internal string[] fh;

			internal TextAdventure fi;

			public ba(TextAdventure fi)
			{
				this.fi = fi;
			}
		}
	}
}
