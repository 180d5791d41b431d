/// <summary>
/// Models an array of a fixed rank, built from a be passed to the base constructor. alu always
/// reports Array, and alf adds a rank-dependent suffix to the base name. alz repeats that name and
/// suffix, then adds further text and aly.aky. The static aif is a separate integer lookup that
/// touches no instance state.
/// </summary>
internal sealed class cg : bg {
	private int rank;
	public int Rank {
		get {
			return rank;
		}
	}
	public cg(be e, int n) : base(e) {
		rank = n;
	}
	public override bd alu {
		get {
			return bd.Array;
		}
	}
	public override string alf {
		get {
			return string.Concat(base.alf, this.BuildRankSuffix());
		}
	}
	public override string alz {
		get {
			// Starts with the same text that alf builds, then appends a further decoded string and
			// aly.aky.
			return string.Concat(base.alf, this.BuildRankSuffix(), bh.afb("\0", 60549), aly.aky);
		}
	}
	/// <summary>
	/// Writes opening text, then a separator once per index below rank - 1, then closing text. For
	/// example, rank 3 gives two separators, while rank 0 or 1 gives none.
	/// </summary>
	private string BuildRankSuffix() {
		System.Text.StringBuilder suffix = new System.Text.StringBuilder();
		suffix.Append(bh.afb("\0", 59164));
		for (int index = 0; index < rank; index++) {
			if (index < rank - 1) {
				suffix.Append(bh.afb("\0", 61172));
			}
		}
		suffix.Append(bh.afb("\0", 60337));
		return suffix.ToString();
	}
	internal static int aif(int e) {
		int n = e;
		// Subtracts a fixed offset from e and returns a fixed value for each listed difference.
		// Any other input falls to the default case.
		switch (n - unchecked((-576311760 ^ 111563575) + 620725098)) {
		case 6:
			return ~~((238043412 ^ -238043413) << 5);
		case 5:
			return unchecked(-614474724 + 614474508) << 1 >> 4;
		case 4:
			return unchecked(((241675935 ^ 23809223) << 3 >> 2) - 505005243);
		case 7:
			return unchecked(-(-160790904 - -160790914));
		case 0:
			return unchecked(-(738414428 - 170908787) - -567505628);
		case 9:
			return ~unchecked(-(-(396564523) ^ 396564724)) >> 3;
		case 14:
			return unchecked(-(~809061708 - -387452287) - 421609447);
		case 21:
			return ~unchecked(-(-32512 >> 7));
		case 13:
			return unchecked(-(~-(474237715) ^ 474237934));
		case 20:
			return -16192 >> 4 >> 2;
		case 15:
			return ~-605786225 ^ -605786230;
		case 23:
			return unchecked(-(-(635814703) - -408510124) - 227304830);
		case 26:
			return unchecked(-(~-150085781 ^ 150085789));
		case 19:
			return unchecked(169181376 - 642868481) ^ 473687115;
		default:
			return ~334548100 ^ 334548100;
		}
	}
}
