// The fade direction of ChauAudio.
public enum Chaucito
{
	In,
	Out
}
