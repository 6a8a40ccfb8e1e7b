namespace Installation {
    /// <summary>
    /// Classe per la rappresentazione degli accessori
    /// e dei prezzi
    /// </summary>
	public class AccessorySupport {
	}

}
