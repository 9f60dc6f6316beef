/**
 * List used to structure parsed asset data
 */
enum AssetData
{
    /// <summary>
    /// Implicit values 0–3 follow this order; reordering shifts field indices.
    /// </summary>
    name,
    photo,
    price,
    link
}
