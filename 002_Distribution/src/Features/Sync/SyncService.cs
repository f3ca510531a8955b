/*
 * Upserts externally keyed master data into the local repositories: units of measure, categories
 * with nested sub-categories, brands, and items. Each method opens a unit-of-work transaction and
 * looks up every incoming record by its external id. It then either adds a new entity or
 * overwrites the existing one, and commits once at the end. Any exception rolls back the whole
 * batch and is rethrown. Items refer to categories, sub-categories, brands and units of measure by
 * external id, so those lookups only succeed for entities already synced.
 */
using Distribution.Features.Brand;
using Distribution.Features.Category;
using Distribution.Features.Item;
using Distribution.Features.Uom;
using Distribution.Infra.UoW;
using Distribution.Models;

namespace Distribution.Features.Sync
{
    /// <summary>
    /// Holds no state of its own. The counters are locals, so concurrent calls do not share totals.
    /// </summary>
    public class SyncService(
        ICategoryRepository categoryRepo,
        ISubCategoryRepository subCategoryRepo,
        IBrandRepository brandRepo,
        IUomRepository uomRepo,
        IItemRepository itemRepo,
        IUnitOfWork uow
    )
    {
        public async Task<SyncResult> SyncUomsAsync(
            SyncUomsPayload payload,
            CancellationToken ct = default
        )
        {
            var inserted = 0;
            var updated = 0;
            // Every add and update below happens after BeginAsync and before the single
            // CommitAsync, so the batch is persisted all together or not at all.
            await uow.BeginAsync(ct);
            try
            {
                foreach (var u in payload.Items)
                {
                    // Matching on ErpId makes a resent payload update the same rows instead of
                    // inserting duplicates.
                    var existing = await uomRepo.GetByExternalErpIdAsync(u.ErpId);
                    if (existing is null)
                    {
                        await uomRepo.AddAsync(
                            new Models.Uom
                            {
                                Name = u.Name,
                                ExternalErpId = u.ErpId,
                            }
                        );
                        inserted++;
                    }
                    else
                    {
                        // Only Name is overwritten. The external id that matched stays as it was.
                        existing.Name = u.Name;
                        uomRepo.Update(existing);
                        updated++;
                    }
                }
                await uow.CommitAsync(ct);
                // Nothing is ever skipped here, so Skipped is always 0.
                return new SyncResult(inserted, updated, 0);
            }
            catch
            {
                await uow.RollbackAsync(ct);
                throw;
            }
        }

        public async Task<SyncResult> SyncCategoriesAsync(
            SyncCategoriesPayload payload,
            CancellationToken ct = default
        )
        {
            var inserted = 0;
            var updated = 0;
            await uow.BeginAsync(ct);
            try
            {
                foreach (var c in payload.Items)
                {
                    var existingCat = await categoryRepo.GetByExternalErpIdAsync(c.ErpId);
                    Guid categoryId;
                    if (existingCat is null)
                    {
                        var newCat = new Models.Category
                        {
                            Name = c.Name,
                            ExternalErpId = c.ErpId,
                        };
                        await categoryRepo.AddAsync(newCat);
                        // The new category's Id is read right after AddAsync, before commit, so
                        // the sub-categories added below get it as their foreign key.
                        categoryId = newCat.Id;
                        inserted++;
                    }
                    else
                    {
                        existingCat.Name = c.Name;
                        categoryRepo.Update(existingCat);
                        categoryId = existingCat.Id;
                        updated++;
                    }

                    // Each sub-category is parented by the category it is nested under. If
                    // sub-category 7 was under category 1 and now arrives inside category 2, the
                    // update branch moves its FK to category 2's Id.
                    foreach (var s in c.SubCategories)
                    {
                        var existingSub = await subCategoryRepo.GetByExternalErpIdAsync(s.ErpId);
                        if (existingSub is null)
                        {
                            await subCategoryRepo.AddAsync(
                                new SubCategory
                                {
                                    Name = s.Name,
                                    FK_CategoryId = categoryId,
                                    ExternalErpId = s.ErpId,
                                }
                            );
                            // Categories and sub-categories share the same counters. One new
                            // category with two new sub-categories yields Inserted = 3.
                            inserted++;
                        }
                        else
                        {
                            existingSub.Name = s.Name;
                            existingSub.FK_CategoryId = categoryId;
                            subCategoryRepo.Update(existingSub);
                            updated++;
                        }
                    }
                }
                await uow.CommitAsync(ct);
                return new SyncResult(inserted, updated, 0);
            }
            catch
            {
                await uow.RollbackAsync(ct);
                throw;
            }
        }

        /// <summary>
        /// Follows the same upsert pattern as units of measure, but for brands, touching only Name.
        /// </summary>
        public async Task<SyncResult> SyncBrandsAsync(
            SyncBrandsPayload payload,
            CancellationToken ct = default
        )
        {
            var inserted = 0;
            var updated = 0;
            await uow.BeginAsync(ct);
            try
            {
                foreach (var b in payload.Items)
                {
                    var existing = await brandRepo.GetByExternalErpIdAsync(b.ErpId);
                    if (existing is null)
                    {
                        await brandRepo.AddAsync(
                            new Models.Brand
                            {
                                Name = b.Name,
                                ExternalErpId = b.ErpId,
                            }
                        );
                        inserted++;
                    }
                    else
                    {
                        existing.Name = b.Name;
                        brandRepo.Update(existing);
                        updated++;
                    }
                }
                await uow.CommitAsync(ct);
                return new SyncResult(inserted, updated, 0);
            }
            catch
            {
                await uow.RollbackAsync(ct);
                throw;
            }
        }

        public async Task<SyncResult> SyncItemsAsync(
            SyncItemsPayload payload,
            CancellationToken ct = default
        )
        {
            var inserted = 0;
            var updated = 0;
            // Only item sync can skip records. A skip does not abort the batch.
            var skipped = 0;
            await uow.BeginAsync(ct);
            try
            {
                foreach (var i in payload.Items)
                {
                    // Category and base unit are required references. If either external id has no
                    // local match, the item is counted as skipped and the loop moves on. For
                    // example, 5 items where 2 name an unknown BaseUomErpId give Skipped = 2, and
                    // the other 3 are still committed.
                    var category = await categoryRepo.GetByExternalErpIdAsync(i.CategoryErpId);
                    var baseUom = await uomRepo.GetByExternalErpIdAsync(i.BaseUomErpId);

                    if (category is null || baseUom is null)
                    {
                        skipped++;
                        continue;
                    }

                    // Optional references behave differently from required ones. A
                    // SubCategoryErpId or BrandErpId that is given but not found leaves the lookup
                    // null, so the item is saved with a null FK instead of being skipped.
                    SubCategory? subCategory = null;
                    if (i.SubCategoryErpId.HasValue)
                        subCategory = await subCategoryRepo.GetByExternalErpIdAsync(
                            i.SubCategoryErpId.Value
                        );

                    Models.Brand? brand = null;
                    if (i.BrandErpId.HasValue)
                        brand = await brandRepo.GetByExternalErpIdAsync(i.BrandErpId.Value);

                    // Items are matched on ExternalErpItemId, a separate lookup from the
                    // ExternalErpId used by the other entity types.
                    var existing = await itemRepo.GetByExternalErpItemIdAsync(i.ErpId);
                    if (existing is null)
                    {
                        // New items are tagged with SyncSource.Erp and stamped with the current
                        // UTC time as their last sync.
                        await itemRepo.AddAsync(
                            new Models.Item
                            {
                                Sku = i.Sku,
                                Name = i.Name,
                                Description = i.Description,
                                FK_CategoryId = category.Id,
                                FK_SubCategoryId = subCategory?.Id,
                                FK_BrandId = brand?.Id,
                                FK_BaseUomId = baseUom.Id,
                                SalePrice = i.SalePrice,
                                IsActive = i.IsActive,
                                SyncSource = SyncSource.Erp,
                                ExternalErpItemId = i.ErpId,
                                LastSyncedAt = DateTime.UtcNow,
                            }
                        );
                        inserted++;
                    }
                    else
                    {
                        // Every synced field is overwritten, so omitting a sub-category or brand
                        // in the payload clears that FK. SyncSource and ExternalErpItemId are left
                        // unchanged.
                        existing.Sku = i.Sku;
                        existing.Name = i.Name;
                        existing.Description = i.Description;
                        existing.FK_CategoryId = category.Id;
                        existing.FK_SubCategoryId = subCategory?.Id;
                        existing.FK_BrandId = brand?.Id;
                        existing.FK_BaseUomId = baseUom.Id;
                        existing.SalePrice = i.SalePrice;
                        existing.IsActive = i.IsActive;
                        existing.LastSyncedAt = DateTime.UtcNow;
                        itemRepo.Update(existing);
                        updated++;
                    }
                }
                await uow.CommitAsync(ct);
                // Inserted + Updated + Skipped equals the number of items in the payload.
                return new SyncResult(inserted, updated, skipped);
            }
            catch
            {
                await uow.RollbackAsync(ct);
                throw;
            }
        }
    }
}
