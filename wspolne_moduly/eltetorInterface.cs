namespace fenleRex
{
	/// <summary>
	/// Znacznik okna modułu: program wyszukuje go po nazwie w każdej bibliotece z folderu moduly.
	/// </summary>
	public interface eltetorInterface { }
}
