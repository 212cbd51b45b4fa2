/*
 * The data authority picker: its table lists the categories, and 确定选择 hands the checked ones to the
 * resource form.
 */
layui.config({ base: '/Src/static/js/' }).use('public', function (pub) {
    pub.list('/ResourceItem/LoadCategories');
});
