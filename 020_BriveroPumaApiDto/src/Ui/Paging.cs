/*
 * One page of results of any type, together with the total number of pages.
 */
namespace Brivero.Puma.Api.Dto.Ui
{
    public class Paging<T>
    {
        public T[] Results { get; set; }
        public int PageCount { get; set; }
    }
}
