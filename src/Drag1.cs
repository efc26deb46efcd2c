/// <summary>
/// Drag under the name the kitchen uses, for its bowls, its pizza tray and its pizza.
/// </summary>
public class Drag1 : Drag {
}
