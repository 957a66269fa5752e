/// <summary>
/// Maps an integer code to a fixed integer result with two static switch lookups, each keyed on the
/// code minus a constant offset. Neither method reads or writes the two range fields.
/// </summary>
internal sealed class SwitchCodeMapper {
	internal CodeRange primaryRange;
	internal CodeRange secondaryRange;

	internal static int MapLowCode( int code ) {
		int value = code;
		// Only differences 0, 1, 3, 4, 6, 7, 8 and 9 have cases. Differences 2 and 5, and any
		// other value, take the default result.
		switch( value - (
				~(
					147626729 ^ -123041692
				)
					-102896330 + -158847912
			>>5 )
		) {
		case 0:
			return
				unchecked(
					(
						(
							-2110581078 ^ -542048280
						) -697420474 ^ -316302608
					) +556301313
				);
		case 7:
			return
				(
					-227962082 ^ -374456421
				)
					+-466068773
			>>4;
		case 6:
			return
				~(
					-375478174 ^ 336205850
				)
				^40587139
			;
		case 3:
			return
				unchecked(
					(
						-631152846 +474641084<<2
					) +626047048
				);
		case 8:
			return
				unchecked(
					-939386446 -(-411657181)
				) ^(-527729270);
		case 4:
			return
				-203263499 ^ 203263493;
		case 9:
			return
				unchecked(
					-(
						~(
							565099358
						) -(-565083359)
					)
				)>>7;
		case 1:
			return
				unchecked(
					-(
						-1072127711
							+446896919 -(-625231080)
					)
				)>>5;
		default:
			return
				~unchecked(
					-(
						147134193
					) +663297622
				) ^516163429;
		}
	}

	internal static int MapHighCode( int code ) {
		int value = code;
		switch( value - unchecked( (
				-637880318 +-368052482<<1>>6
			) -(-31435484) ) ) {
		case 2:
			return
				(
					-1017236094>>1
				) -(-508618044);
		case 0:
			return
				-1984>>3<<6>>7;
		case 1:
			return
				~(
					~(
						455737116 ^ -455737117
					)
				>>4 )
			;
		default:
			// Reached only when the first offset matches no case. The original code is then tried
			// against a second offset.
			switch( value - unchecked(
					~-(
						-45656985 -(-578729040)
					) -533071965
				) ) {
			case 2:
				return
					unchecked(
						~(
							-(-1388555449) ^ -332975926
						) +-562249851
					) ^530064153;
			case 4:
				return
					(
						unchecked(
							70305905 +23354069 -93659870
						)
					>>2
					);
			case 6:
				return
					unchecked(
						~-(
							-146872260
						) -(-146872286)
					);
			case 0:
				return
					~(
						unchecked(
							-15210052 -364373156
						) ^342246171
					) ^(-49920508);
			default:
				// Repeats the outer case 1 expression, so codes that match neither switch get that
				// case's result.
				return
					~(
						~(
							455737116 ^ -455737117
						)
					>>4 )
				;
			}
		}
	}
}
