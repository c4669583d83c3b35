using System;

namespace BelveZa.CombatGrid
{
	/// <summary>
	/// This attribute is applied to a property to indicate that it should be handled differently by the PropertyGrid.
	/// </summary>
	public class CategoryTitleAttribute : Attribute
	{
		private bool _IsCategoryTitle;

		/// <summary>
		/// Initializes a new instance of the CategoryTitleAttribute class with the specified IsCategoryTitle value.
		/// </summary>
		public CategoryTitleAttribute(bool isCategoryTitle)
		{
			_IsCategoryTitle = isCategoryTitle;
		}

		/// <summary>
		/// Gets whether or not this property is a title for a category (and therefore should be treated that way).
		/// </summary>
		public bool IsCategoryTitle
		{
			get
			{
				return _IsCategoryTitle;
			}
		}

		/// <summary>
		/// Determins whether this CategoryTitleAttribute equals another.
		/// </summary>
		/// <param name="obj">The object to compare with the current instance.</param>
		/// <returns>true if the object equals the current instance; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			if (obj == this)
			{
				return true;
			}

			// Equality depends only on the flag, so any two instances with the same
			// IsCategoryTitle value match when attributes are compared.
			CategoryTitleAttribute ctaToCompare = obj as CategoryTitleAttribute;
			return (ctaToCompare != null) && (ctaToCompare.IsCategoryTitle == this.IsCategoryTitle);
		}

		/// <summary>
		/// Gets the hash code of the current CategoryTitleAttribute.
		/// </summary>
		/// <returns>The hash code of the current CategoryTitleAttribute.</returns>
		public override int GetHashCode()
		{
			// This hash comes from the same flag as Equals, so equal instances always hash alike.
			return _IsCategoryTitle.GetHashCode();
		}
	}
}
